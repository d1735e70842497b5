/*
 * Builds a fixed network-settings page inside the partial Screen class, all within one method that
 * appends configured shapes to the screen's _screenShapes list. Data moves one way. Each shape is
 * created, put into the list, given its identity and appearance, placed for the product and drawn,
 * and only the list outlives the call. Placement reads two product inputs: the piProductId
 * argument for the compatibility, color and per-model tests, and the global
 * CommonConstants.ProductIdentifier for the layout branch. Besides the list, the method sets
 * _screenIsDataEntryObjectPresent and passes piScreenNo to the framing rectangles alone.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;

namespace ClassList
{
    [ Serializable ]
    public  partial  class Screen
    {
        /// <summary>
        /// Appends the fixed network-settings page to _screenShapes. It adds a title, the DHCP, IP
        /// address, subnet mask, default gateway and download port labels, six horizontal dividers
        /// and a DHCP button. It then adds three framing rectangles, twelve three-digit address
        /// fields with nine decimal-point texts between them, and a five-digit port field. Confirm
        /// and menu buttons and an IP-conflict message display finish the page. Each shape is
        /// configured, given a z-level and drawn once into a temporary memory Graphics. The method
        /// only appends, so calling it twice on one screen adds a second copy of every shape.
        /// </summary>
        public void AddEthernetSettingsOnScreen ( int piProductId , int piScreenNo )
        {
            
            // obj holds the register value for each text pair of the conflict message. Value 0
            // selects pair 0 and value 1 selects pair 1. The loop at the end indexes obj with the
            // same counter it uses for _TempText.Text, so obj needs at least as many entries as
            // there are pairs, or that loop throws IndexOutOfRangeException.
            UInt32 [ ] obj = new UInt32
            [ ] { 0 , 1 } ;
            
            // Every local below is declared null, then assigned exactly once at the start of its
            // own shape's block, and read only inside that block. After the method returns,
            // _screenShapes is the only holder of the shapes, so renaming a local changes nothing
            // outside its block.
            TextObject _TempText1 = null ;
            TextObject _TempText2 = null ;
            TextObject _TempText3 = null ;
            TextObject _TempText4 = null ;
            TextObject _TempText5 = null ;
            TextObject _TempText6 = null ;
            Line _TempLine1 = null ;
            Line _TempLine2 = null ;
            Line _TempLine3 = null ;
            Line _TempLine4 = null ;
            Line _TempLine5 = null ;
            Line _TempLine6 = null ;
            // Although it is declared among the text and line locals, this variable holds the
            // Confirm button. That button is created after the port field and gets z-level 38.
            BitWizard _TempScreenButton8954 = null ;
            Rectangle _RectData1 = null ;
            Rectangle _RectData2 = null ;
            Rectangle _RectData3 = null ;
            // _TempData01 to _TempData04 are the IP address row, with object numbers 1 to 4.
            RegisterDataEntry _TempData01 = null ;
            RegisterDataEntry _TempData02 = null ;
            RegisterDataEntry _TempData03 = null ;
            RegisterDataEntry _TempData04 = null ;
            // Decimal points 1 to 3 sit in the IP address row, 4 to 6 in the subnet mask row and 7
            // to 9 in the gateway row, each between two neighbouring entry fields of its row.
            TextObject _DecimalText1 = null ;
            TextObject _DecimalText2 = null ;
            TextObject _DecimalText3 = null ;
            // _TempData1 to _TempData4 are the subnet mask row, with object numbers 5 to 8, so the
            // digit in these names does not match the field's ObjectNumber.
            RegisterDataEntry _TempData1 = null ;
            RegisterDataEntry _TempData2 = null ;
            RegisterDataEntry _TempData3 = null ;
            RegisterDataEntry _TempData4 = null ;
            TextObject _DecimalText4 = null ;
            TextObject _DecimalText5 = null ;
            TextObject _DecimalText6 = null ;
            // _TempData5 to _TempData8 are the default gateway row, with object numbers 9 to 12.
            RegisterDataEntry _TempData5 = null ;
            RegisterDataEntry _TempData6 = null ;
            RegisterDataEntry _TempData7 = null ;
            RegisterDataEntry _TempData8 = null ;
            TextObject _DecimalText7 = null ;
            TextObject _DecimalText8 = null ;
            TextObject _DecimalText9 = null ;
            // _TempData9 is the five-digit port field, with object number 13.
            RegisterDataEntry _TempData9 = null ;
            // _TempScreenButton1 is the DHCP button at z-level 13, and _TempScreenButton2 is the
            // System Setup Menu button at z-level 39.
            BitWizard _TempScreenButton1 = null ;
            BitWizard _TempScreenButton2 = null ;
            // This display shows the conflict message. Its text is chosen from range/text pairs
            // that are filled in at the very end of the method.
            RegisterTextDisplayData _TempText = null ;
            // The memory Graphics spans the full screen rectangle and serves only as the target of
            // each Draw call below. It is disposed at the end of the method, after the last Draw.
            System.Drawing.Graphics _TempGraphics = CommonConstants . CreateMemoryDC ( Prizm3ScreenStructure . _TopLeftX , Prizm3ScreenStructure . _TopLeftY , Prizm3ScreenStructure . _BottomRightX , Prizm3ScreenStructure . _BottomRightY ) ;
            // Every shape follows the same sequence as this title: construct, add to
            // _screenShapes, set _shapeID, set flags and colors, place by product, then z-level
            // and Draw. Labels, decimal points, entry fields and the message also call
            // SetTotalSize after placement. Lines, rectangles and buttons never call it.
            _TempText1 = new TextObject ( ) ;
            // The shape goes into the list before it is configured. The list holds a reference to
            // the same object, so every setting made afterwards through the local variable reaches
            // the listed shape.
            _screenShapes . Add ( _TempText1 ) ;
            // Count - 1 indexes the shape just added, which is the same object as _TempText1. The
            // _shapeID set here and the one set again further down land on one shape.
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            // Show/hide animation is switched off on every text and line shape in this method. The
            // lines also switch off color and flash animation.
            _TempText1 . ShowHideAnimation = false ;
            // The title's border is set to 0 before the layout branches and never changed again.
            // The other labels set their border inside the color test further down instead.
            _TempText1 . ShapeBorder = 0 ;
            // Layout is chosen in two steps. The outer test uses piProductId, but the inner
            // branches read the global CommonConstants.ProductIdentifier. The caller must set that
            // global to the model being built, or another model's coordinates are used. When
            // neither compatibility test passes, this block sets no coordinates and no font, so
            // the shape keeps whatever its constructor gave it. Every shape below follows the same
            // rule.
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                // Models 1242 and 1243 share one layout, 1272 and 1273 share another, and 1281 has
                // its own. Every other compatible model takes the last branch. The same four-way
                // split repeats in every block below, so adding a model means adding a branch to
                // each block.
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // The title uses font 2 on 1242/1243, while the labels and entry fields on the
                    // same model use font 1.
                    _TempText1 . ShapeFont = 2 ;
                    // On 1242/1243 the title spans x 15 to 474 and y 7 to 41, and its bottom edge
                    // meets the first divider.
                    _TempText1 . SetBottomRight ( 474 , 41 ) ;
                    // The title here is 459 wide (474 - 15) and 34 high (41 - 7). As in every
                    // coordinate pair in this method, the bottom-right corner is set before the
                    // top-left one.
                    _TempText1 . SetTopLeft ( 15 , 7 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the title spans x 169 to 633 and y 11 to 50. Its bottom edge
                    // sits 10 above the first divider at y 60.
                    _TempText1 . ShapeFont = 2 ;
                    _TempText1 . SetBottomRight ( 633 , 50 ) ;
                    _TempText1 . SetTopLeft ( 169 , 11 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 the title spans x 183 to 631 and y 15 to 56, 14 above the first
                    // divider at y 70.
                    _TempText1 . ShapeFont = 2 ;
                    _TempText1 . SetBottomRight ( 631 , 56 ) ;
                    _TempText1 . SetTopLeft ( 183 , 15 ) ;

                }
                else
                {
                    // Models taking the fallback branch get the smaller title font 1, while
                    // 1242/1243, 1272/1273 and 1281 use font 2.
                    _TempText1 . ShapeFont = 1 ;
                    // The fallback title spans x 42 to 278 and y 5 to 22, just above the fallback
                    // first divider at y 24.
                    _TempText1 . SetBottomRight ( 278 , 22 ) ;
                    _TempText1 . SetTopLeft ( 42 , 5 ) ;

                }
            }
            // In every block the corners are placed before SetTotalSize is called. Keep that order
            // when editing the coordinate code.
            _TempText1 . SetTotalSize ( ) ;
            // The title text is a literal assigned after sizing. The subnet, gateway and port
            // labels instead assign their text inside the layout branches, so for them the text
            // depends on a branch running.
            _TempText1 . TextObjectText = "ETHERNET PARAMETERS" ;
            _TempText1 . _shapeID = DrawingObjects . TEXTOBJECT ;
            // The title is colored only on products that support color, with background 26.
            // Monochrome products get background 15 instead. Every label, field and decimal point
            // below follows the same 26/15 split.
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                // SetColorOfText gets the same string as the displayed text. It is called only on
                // color products; monochrome products get a background value alone.
                _TempText1 . SetColorOfText ( "ETHERNET PARAMETERS" ) ;
                _TempText1 . ShapeBgColor = 26 ;
            }
            else
                _TempText1 . ShapeBgColor = 15 ;
            // Z-levels count up in creation order, from 1 for the title to 40 for the conflict
            // message.
            _TempText1 . _shapeZLevel = ( 1 ) ;
            // Draw is the last call in every shape block, so all the properties above are in place
            // when it runs. The rendering goes into _TempGraphics, which is disposed at the end,
            // so only the shape object added to the list remains afterwards.
            _TempText1 . Draw ( _TempGraphics ) ;
            // The DHCP label sits on the same row as the DHCP button and to its left in every
            // layout. For example, on 1242/1243 the label ends at x 76 and the button starts at x
            // 202.
            _TempText2 = new TextObject ( ) ;
            _screenShapes . Add ( _TempText2 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _TempText2 . ShowHideAnimation = false ;
            // Font 0 is the starting value. The 1242/1243, 1272/1273 and 1281 branches overwrite
            // it, and only the last branch leaves it at 0.
            _TempText2 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {

                    // On 1242/1243 the label spans x 21 to 76 and y 49 to 65, sharing its bottom
                    // edge at 65 with the DHCP button.
                    _TempText2 . SetBottomRight ( 76 , 65 ) ;
                    _TempText2 . SetTopLeft ( 21 , 49 ) ;
                    _TempText2 . ShapeFont = 1 ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the label spans y 72 to 104, inside the button's vertical band
                    // of 64 to 109.
                    _TempText2 . SetBottomRight ( 128 , 104 ) ;
                    _TempText2 . SetTopLeft ( 24 , 72 ) ;
                    _TempText2 . ShapeFont = 2 ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 the label spans y 88 to 120, inside the button's band of 78 to 134.
                    // In this branch the font is set before the corners, which has the same result
                    // as setting it after.
                    _TempText2 . ShapeFont = 2 ;
                    _TempText2 . SetBottomRight ( 153 , 120 ) ;
                    _TempText2 . SetTopLeft ( 23 , 88 ) ;
                }
                else
                {
                    // The fallback branch sets only the corners, so the label keeps font 0 from
                    // above. It spans y 30 to 45, inside the fallback button's band of 26 to 48.
                    _TempText2 . SetBottomRight ( 40 , 45 ) ;
                    _TempText2 . SetTopLeft ( 4 , 30 ) ;
                }
            }
            _TempText2 . SetTotalSize ( ) ;
            _TempText2 . TextObjectText = "DHCP" ;
            _TempText2 . _shapeID = DrawingObjects . TEXTOBJECT ;
            // The color and monochrome branches both give the DHCP label border 0, so only the
            // text color call and the background differ between them.
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _TempText2 . ShapeBorder = 0 ;
                _TempText2 . SetColorOfText ( "DHCP" ) ;
                _TempText2 . ShapeBgColor = 26 ;
            }
            else
            {
                _TempText2 . ShapeBorder = 0 ;
                _TempText2 . ShapeBgColor = 15 ;
            }
            _TempText2 . _shapeZLevel = ( 2 ) ;
            _TempText2 . Draw ( _TempGraphics ) ;
            // The IP Address label is level with the first framing rectangle and to its left in
            // every layout. Its vertical span always lies within the rectangle's span.
            _TempText3 = new TextObject ( ) ;
            _screenShapes . Add ( _TempText3 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _TempText3 . ShowHideAnimation = false ;
            // As for the DHCP label, font 0 survives only in the last layout branch; the
            // model-specific branches raise it to 1 or 2.
            _TempText3 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {

                    // On 1242/1243 the label spans x 15 to 137 and y 78 to 96, left of the
                    // rectangle that starts at x 204 and inside its y range of 75 to 98.
                    _TempText3 . SetBottomRight ( 137 , 96 ) ;
                    _TempText3 . SetTopLeft ( 15 , 78 ) ;
                    _TempText3 . ShapeFont = 1 ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the label spans y 127 to 160, within the first rectangle's span
                    // of 122 to 165.
                    _TempText3 . SetBottomRight ( 263 , 160 ) ;
                    _TempText3 . SetTopLeft ( 18 , 127 ) ;
                    _TempText3 . ShapeFont = 2 ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempText3 . ShapeFont = 2 ;
                    // On 1281 the label spans y 163 to 204, within the first rectangle's span of
                    // 157 to 214.
                    _TempText3 . SetBottomRight ( 261 , 204 ) ;
                    _TempText3 . SetTopLeft ( 14 , 163 ) ;
                }
                else
                {
                    // The fallback label spans x 4 to 65 and y 65 to 73, only 8 high, within the
                    // first rectangle's span of 57 to 80. It keeps font 0 from above.
                    _TempText3 . SetBottomRight ( 65 , 73 ) ;
                    _TempText3 . SetTopLeft ( 4 , 65 ) ;
                }
            }
            _TempText3 . SetTotalSize ( ) ;
            _TempText3 . TextObjectText = "IP Address" ;
            _TempText3 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _TempText3 . ShapeBorder = 0 ;
                _TempText3 . SetColorOfText ( "IP Address" ) ;
                _TempText3 . ShapeBgColor = 26 ;
            }
            else
            {
                // On monochrome products the field labels get ShapeBorder 1; on color products
                // they get 0. The title and the DHCP label are borderless on both.
                _TempText3 . ShapeBorder = 1 ;
                _TempText3 . ShapeBgColor = 15 ;
            }
            _TempText3 . _shapeZLevel = ( 3 ) ;
            _TempText3 . Draw ( _TempGraphics ) ;
            // The Subnet Mask label is level with the second rectangle and to its left in every
            // layout. On 1242/1243, for example, it ends at x 148 while the rectangle starts at
            // 204.
            _TempText4 = new TextObject ( ) ;
            _screenShapes . Add ( _TempText4 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _TempText4 . ShowHideAnimation = false ;
            // Font 0 stays only for models taking the last branch below.
            _TempText4 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {

                    // The text is assigned only inside these four branches. A product that fails
                    // both compatibility tests reaches SetTotalSize and Draw with whatever text
                    // the constructor gave this label. The gateway and port labels behave the same
                    // way.
                    _TempText4 . TextObjectText = "Subnet Mask" ;
                    _TempText4 . SetBottomRight ( 148 , 128 ) ;
                    _TempText4 . SetTopLeft ( 13 , 112 ) ;
                    _TempText4 . ShapeFont = 1 ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempText4 . TextObjectText = "Subnet Mask" ;
                    // On 1272/1273 the label spans y 183 to 218, within the second rectangle's
                    // span of 180 to 223.
                    _TempText4 . SetBottomRight ( 287 , 218 ) ;
                    _TempText4 . SetTopLeft ( 17 , 183 ) ;
                    _TempText4 . ShapeFont = 2 ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempText4 . ShapeFont = 2 ;
                    _TempText4 . TextObjectText = "Subnet Mask" ;
                    // On 1281 the label spans y 243 to 279, within the second rectangle's span of
                    // 231 to 288.
                    _TempText4 . SetBottomRight ( 280 , 279 ) ;
                    _TempText4 . SetTopLeft ( 10 , 243 ) ;
                }
                else
                {
                    _TempText4 . TextObjectText = "Subnet Mask" ;
                    // The fallback label spans y 96 to 107, within the second rectangle's span of
                    // 89 to 112, and keeps font 0.
                    _TempText4 . SetBottomRight ( 71 , 107 ) ;
                    _TempText4 . SetTopLeft ( 4 , 96 ) ;
                }
            }
            _TempText4 . SetTotalSize ( ) ;
            _TempText4 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                // Only models 5713 and 5711 pass the full "Subnet Mask" to SetColorOfText. Other
                // color models pass "Subnet", while the displayed text stays "Subnet Mask" in both
                // cases.
                if ( piProductId == 5713 || piProductId == 5711 )
                    _TempText4 . SetColorOfText ( "Subnet Mask" ) ;
                else
                    _TempText4 . SetColorOfText ( "Subnet" ) ;
                // Border 0 and background 26 apply to every color product, whichever string was
                // passed to SetColorOfText above.
                _TempText4 . ShapeBorder = 0 ;
                _TempText4 . ShapeBgColor = 26 ;
            }
            else
            {
                _TempText4 . ShapeBorder = 1 ;
                _TempText4 . ShapeBgColor = 15 ;
            }
            _TempText4 . _shapeZLevel = ( 4 ) ;
            _TempText4 . Draw ( _TempGraphics ) ;
            // The Default Gateway label is level with the third rectangle and to its left in every
            // layout, so its row matches the third framed address.
            _TempText5 = new TextObject ( ) ;
            _screenShapes . Add ( _TempText5 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _TempText5 . ShowHideAnimation = false ;
            // Font 0 stays only for models taking the last branch below.
            _TempText5 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempText5 . TextObjectText = "Default Gateway" ;
                    // On 1242/1243 the label spans x 13 to 198 and y 144 to 160. Its right edge
                    // stops 6 short of the rectangle at x 204.
                    _TempText5 . SetBottomRight ( 198 , 160 ) ;
                    _TempText5 . SetTopLeft ( 13 , 144 ) ;
                    _TempText5 . ShapeFont = 1 ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempText5 . TextObjectText = "Default Gateway" ;
                    // On 1272/1273 the label spans y 239 to 274, within the third rectangle's span
                    // of 234 to 277.
                    _TempText5 . SetBottomRight ( 387 , 274 ) ;
                    _TempText5 . SetTopLeft ( 20 , 239 ) ;
                    _TempText5 . ShapeFont = 2 ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempText5 . ShapeFont = 2 ;
                    _TempText5 . TextObjectText = "Default Gateway" ;
                    // On 1281 the label spans x 8 to 373, ending 4 short of the rectangle at x
                    // 377, and y 317 to 359 within the rectangle's 306 to 363.
                    _TempText5 . SetBottomRight ( 373 , 359 ) ;
                    _TempText5 . SetTopLeft ( 8 , 317 ) ;
                }
                else
                {
                    _TempText5 . TextObjectText = "Default Gateway" ;
                    // The fallback label spans y 126 to 143, within the third rectangle's 122 to
                    // 145, and keeps font 0.
                    _TempText5 . SetBottomRight ( 97 , 143 ) ;
                    _TempText5 . SetTopLeft ( 4 , 126 ) ;
                }
            }
            _TempText5 . SetTotalSize ( ) ;
            _TempText5 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                if ( piProductId == 5713 || piProductId == 5711 )
                    _TempText5 . SetColorOfText ( "Default Gateway" ) ;
                else
                    _TempText5 . SetColorOfText ( "Default Gateway" ) ;
                _TempText5 . ShapeBorder = 0 ;
                _TempText5 . ShapeBgColor = 26 ;
            }
            else
            {
                _TempText5 . ShapeBorder = 1 ;
                _TempText5 . ShapeBgColor = 15 ;
            }
            _TempText5 . _shapeZLevel = ( 5 ) ;
            _TempText5 . Draw ( _TempGraphics ) ;
            // The Download Port label is level with the port field and to its left. This row has
            // no framing rectangle.
            _TempText6 = new TextObject ( ) ;
            _screenShapes . Add ( _TempText6 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _TempText6 . ShowHideAnimation = false ;
            // Font 0 stays only for models taking the last branch below.
            _TempText6 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempText6 . TextObjectText = "Download Port" ;
                    // On 1242/1243 the label spans y 178 to 197, while the port field spans 175 to
                    // 195.
                    _TempText6 . SetBottomRight ( 172 , 197 ) ;
                    _TempText6 . SetTopLeft ( 12 , 178 ) ;
                    _TempText6 . ShapeFont = 1 ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempText6 . TextObjectText = "Download Port" ;
                    // On 1272/1273 the label spans y 289 to 328 and the port field 291 to 327.
                    _TempText6 . SetBottomRight ( 339 , 328 ) ;
                    _TempText6 . SetTopLeft ( 20 , 289 ) ;
                    _TempText6 . ShapeFont = 2 ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempText6 . ShapeFont = 2 ;
                    _TempText6 . TextObjectText = "Download Port" ;
                    // On 1281 the label spans y 389 to 424 and the port field 387 to 423.
                    _TempText6 . SetBottomRight ( 327 , 424 ) ;
                    _TempText6 . SetTopLeft ( 8 , 389 ) ;
                }
                else
                {
                    _TempText6 . TextObjectText = "Download Port" ;
                    // The fallback label spans y 160 to 172, within the port field's span of 155
                    // to 175, and keeps font 0.
                    _TempText6 . SetBottomRight ( 92 , 172 ) ;
                    _TempText6 . SetTopLeft ( 4 , 160 ) ;
                }
            }
            _TempText6 . SetTotalSize ( ) ;
            _TempText6 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                if ( piProductId == 5713 || piProductId == 5711 )
                    _TempText6 . SetColorOfText ( "Download Port" ) ;
                else
                    _TempText6 . SetColorOfText ( "Download Port" ) ;
                _TempText6 . ShapeBorder = 0 ;
                _TempText6 . ShapeBgColor = 26 ;
            }
            else
            {
                // On monochrome products the port label gets border 1, like the other field
                // labels. The port field below uses border 1 on every product.
                _TempText6 . ShapeBorder = 1 ;
                _TempText6 . ShapeBgColor = 15 ;
            }
            _TempText6 . _shapeZLevel = ( 6 ) ;
            _TempText6 . Draw ( _TempGraphics ) ;
            // Six lines follow, one between each pair of rows. They set no color, font or size and
            // call no SetTotalSize, so only their corners and z-level are set before Draw.
            _TempLine1 = new Line ( ) ;
            _screenShapes . Add ( _TempLine1 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . LINE ;
            _TempLine1 . ColorAnimation = false ;
            _TempLine1 . FlashAnimation = false ;
            _TempLine1 . ShowHideAnimation = false ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // Each divider is horizontal because both corners share one y value. On
                    // 1242/1243 this first line sits at y 41, the bottom edge of the title.
                    _TempLine1 . SetBottomRight ( 462 , 41 ) ;
                    _TempLine1 . SetTopLeft ( 11 , 41 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 all six dividers run from x 27 to 778, at y 60, 115, 175, 230,
                    // 283 and 332.
                    _TempLine1 . SetBottomRight ( 778 , 60 ) ;
                    _TempLine1 . SetTopLeft ( 27 , 60 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 all six dividers run from x 12 to 788, at y 70, 144, 221, 297, 375
                    // and 434.
                    _TempLine1 . SetBottomRight ( 788 , 70 ) ;
                    _TempLine1 . SetTopLeft ( 12 , 70 ) ;
                }
                else
                {
                    // The fallback dividers sit at y 24, 52, 84, 117, 150 and 180. The first three
                    // end at x 320 and the last three at x 319.
                    _TempLine1 . SetBottomRight ( 320 , 24 ) ;
                    _TempLine1 . SetTopLeft ( 0 , 24 ) ;
                }
            }
            // The lines take z-levels 7 to 12 in creation order, right after the six labels.
            _TempLine1 . _shapeZLevel = ( 7 ) ;
            _TempLine1 . Draw ( _TempGraphics ) ;
            _TempLine2 = new Line ( ) ;
            _screenShapes . Add ( _TempLine2 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . LINE ;
            _TempLine2 . ColorAnimation = false ;
            _TempLine2 . FlashAnimation = false ;
            _TempLine2 . ShowHideAnimation = false ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // Divider 2 separates the DHCP row from the IP address row. On 1242/1243 it
                    // sits at y 70, between the DHCP button's bottom at 65 and the first
                    // rectangle's top at 75.
                    _TempLine2 . SetBottomRight ( 462 , 70 ) ;
                    _TempLine2 . SetTopLeft ( 11 , 70 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 divider 2 at y 115 falls between the DHCP button's bottom at
                    // 109 and the first rectangle's top at 122.
                    _TempLine2 . SetBottomRight ( 778 , 115 ) ;
                    _TempLine2 . SetTopLeft ( 27 , 115 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 divider 2 at y 144 falls between the button's bottom at 134 and the
                    // first rectangle's top at 157.
                    _TempLine2 . SetBottomRight ( 788 , 144 ) ;
                    _TempLine2 . SetTopLeft ( 12 , 144 ) ;
                }
                else
                {
                    // The fallback divider 2 at y 52 falls between the button's bottom at 48 and
                    // the first rectangle's top at 57.
                    _TempLine2 . SetBottomRight ( 320 , 52 ) ;
                    _TempLine2 . SetTopLeft ( 0 , 52 ) ;
                }
            }
            _TempLine2 . _shapeZLevel = ( 8 ) ;
            _TempLine2 . Draw ( _TempGraphics ) ;
            _TempLine3 = new Line ( ) ;
            _screenShapes . Add ( _TempLine3 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . LINE ;
            _TempLine3 . ColorAnimation = false ;
            _TempLine3 . FlashAnimation = false ;
            _TempLine3 . ShowHideAnimation = false ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 divider 3 sits at y 103, between the first rectangle's bottom
                    // at 98 and the second rectangle's top at 107.
                    _TempLine3 . SetBottomRight ( 462 , 103 ) ;
                    _TempLine3 . SetTopLeft ( 11 , 103 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 divider 3 at y 175 falls between the first rectangle's bottom
                    // at 165 and the second rectangle's top at 180.
                    _TempLine3 . SetBottomRight ( 778 , 175 ) ;
                    _TempLine3 . SetTopLeft ( 27 , 175 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 divider 3 at y 221 falls between the first rectangle's bottom at 214
                    // and the second's top at 231.
                    _TempLine3 . SetBottomRight ( 788 , 221 ) ;
                    _TempLine3 . SetTopLeft ( 12 , 221 ) ;
                }
                else
                {
                    // The fallback divider 3 at y 84 falls between the first rectangle's bottom at
                    // 80 and the second's top at 89.
                    _TempLine3 . SetBottomRight ( 320 , 84 ) ;
                    _TempLine3 . SetTopLeft ( 0 , 84 ) ;
                }
            }
            _TempLine3 . _shapeZLevel = ( 9 ) ;
            _TempLine3 . Draw ( _TempGraphics ) ;
            _TempLine4 = new Line ( ) ;
            _screenShapes . Add ( _TempLine4 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . LINE ;
            _TempLine4 . ColorAnimation = false ;
            _TempLine4 . FlashAnimation = false ;
            _TempLine4 . ShowHideAnimation = false ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 divider 4 sits at y 136, between the second rectangle's bottom
                    // at 130 and the third rectangle's top at 140.
                    _TempLine4 . SetBottomRight ( 462 , 136 ) ;
                    _TempLine4 . SetTopLeft ( 11 , 136 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 divider 4 at y 230 falls between the second rectangle's bottom
                    // at 223 and the third's top at 234.
                    _TempLine4 . SetBottomRight ( 778 , 230 ) ;
                    _TempLine4 . SetTopLeft ( 27 , 230 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 divider 4 at y 297 falls between the second rectangle's bottom at
                    // 288 and the third's top at 306.
                    _TempLine4 . SetBottomRight ( 788 , 297 ) ;
                    _TempLine4 . SetTopLeft ( 12 , 297 ) ;
                }
                else
                {
                    // The fallback divider 4 at y 117 falls between the second rectangle's bottom
                    // at 112 and the third's top at 122.
                    _TempLine4 . SetBottomRight ( 319 , 117 ) ;
                    _TempLine4 . SetTopLeft ( 0 , 117 ) ;
                }
            }
            _TempLine4 . _shapeZLevel = ( 10 ) ;
            _TempLine4 . Draw ( _TempGraphics ) ;
            _TempLine5 = new Line ( ) ;
            _screenShapes . Add ( _TempLine5 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . LINE ;
            _TempLine5 . ColorAnimation = false ;
            _TempLine5 . FlashAnimation = false ;
            _TempLine5 . ShowHideAnimation = false ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 divider 5 sits at y 171, between the gateway rectangle's bottom
                    // at 163 and the port field's top at 175.
                    _TempLine5 . SetBottomRight ( 462 , 171 ) ;
                    _TempLine5 . SetTopLeft ( 11 , 171 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 divider 5 at y 283 falls between the third rectangle's bottom
                    // at 277 and the port field's top at 291.
                    _TempLine5 . SetBottomRight ( 778 , 283 ) ;
                    _TempLine5 . SetTopLeft ( 27 , 283 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 divider 5 at y 375 falls between the third rectangle's bottom at 363
                    // and the port field's top at 387.
                    _TempLine5 . SetBottomRight ( 788 , 375 ) ;
                    _TempLine5 . SetTopLeft ( 12 , 375 ) ;
                }
                else
                {
                    // The fallback divider 5 at y 150 falls between the third rectangle's bottom
                    // at 145 and the port field's top at 155.
                    _TempLine5 . SetBottomRight ( 319 , 150 ) ;
                    _TempLine5 . SetTopLeft ( 0 , 150 ) ;
                }
            }
            _TempLine5 . _shapeZLevel = ( 11 ) ;
            _TempLine5 . Draw ( _TempGraphics ) ;
            _TempLine6 = new Line ( ) ;
            _screenShapes . Add ( _TempLine6 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . LINE ;
            _TempLine6 . ColorAnimation = false ;
            _TempLine6 . FlashAnimation = false ;
            _TempLine6 . ShowHideAnimation = false ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 the last divider sits at y 200, below the port field's bottom
                    // at 195 and above the conflict message at 207.
                    _TempLine6 . SetBottomRight ( 462 , 200 ) ;
                    _TempLine6 . SetTopLeft ( 11 , 200 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the last divider at y 332 falls between the port field's bottom
                    // at 327 and the message's top at 347.
                    _TempLine6 . SetBottomRight ( 778 , 332 ) ;
                    _TempLine6 . SetTopLeft ( 27 , 332 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 the last divider at y 434 falls between the port field's bottom at
                    // 423 and the message's top at 452.
                    _TempLine6 . SetBottomRight ( 788 , 434 ) ;
                    _TempLine6 . SetTopLeft ( 12 , 434 ) ;
                }
                else
                {
                    // The fallback last divider at y 180 falls between the port field's bottom at
                    // 175 and the message's top at 191.
                    _TempLine6 . SetBottomRight ( 319 , 180 ) ;
                    _TempLine6 . SetTopLeft ( 0 , 180 ) ;
                }
            }
            _TempLine6 . _shapeZLevel = ( 12 ) ;
            _TempLine6 . Draw ( _TempGraphics ) ;
            // SetDefaultProperties is the first call on each of the three buttons, so every
            // assignment after it takes precedence over anything it sets.
            _TempScreenButton1 = new BitWizard ( ) ;
            _screenShapes . Add ( _TempScreenButton1 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . BITBUTTON ;
            _TempScreenButton1 . SetDefaultProperties ( ) ;
            _TempScreenButton1 . ShapeName = "Bit Button" ;
            // All three buttons get the same ShapeName and Simulation strings. Their captions
            // differ only through the values call further down.
            _TempScreenButton1 . Simulation = "On" ;
            // The DHCP button is the only button with FBTag true and the only one set up through
            // SetBitButtonValuesForBeeper. It also uses ButtonStyle 0, while the confirm and menu
            // buttons use SetBitButtonValues with ButtonStyle 2.
            _TempScreenButton1 . FBTag = true ;
            _TempScreenButton1 . _shapeID = DrawingObjects . BITBUTTON ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 the DHCP button spans x 202 to 322 and y 43 to 65. That places
                    // it between the title divider at 41 and divider 2 at 70, level with the DHCP
                    // label at y 49 to 65.
                    _TempScreenButton1 . SetBottomRight ( 322 , 65 ) ;
                    _TempScreenButton1 . SetTopLeft ( 202 , 43 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the button spans x 402 to 592 and y 64 to 109, between the
                    // dividers at 60 and 115.
                    _TempScreenButton1 . SetBottomRight ( 592 , 109 ) ;
                    _TempScreenButton1 . SetTopLeft ( 402 , 64 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 the button spans x 373 to 597 and y 78 to 134, between the dividers
                    // at 70 and 144.
                    _TempScreenButton1 . SetBottomRight ( 597 , 134 ) ;
                    _TempScreenButton1 . SetTopLeft ( 373 , 78 ) ;
                }
                else
                {
                    // The fallback button spans x 102 to 222 and y 26 to 48, between the dividers
                    // at 24 and 52. It starts at the same x 102 as the fallback rectangles.
                    _TempScreenButton1 . SetBottomRight ( 222 , 48 ) ;
                    _TempScreenButton1 . SetTopLeft ( 102 , 26 ) ;
                }
            }
            // All three buttons use a raised text border. Each assigns OnTextBorderStyle and
            // ButtonStyle before its values call, then sets a black fill, label position 0 and
            // language index 0 after it.
            _TempScreenButton1 . OnTextBorderStyle = RectBorderStyle . Raised ;
            _TempScreenButton1 . ButtonStyle = 0 ;
            _TempScreenButton1 . SetBitButtonValuesForBeeper ( "DHCP Enable" , piProductId ) ;
            _TempScreenButton1 . SetFillColor ( System.Drawing.Color . Black ) ;
            _TempScreenButton1 . LblPosition = 0 ;
            _TempScreenButton1 . LanguageIndex = 0 ;
            _TempScreenButton1 . _shapeZLevel = ( 13 ) ;
            _TempScreenButton1 . Draw ( _TempGraphics ) ;
            // The three rectangles frame the address rows. They get no color, font, flags or
            // SetTotalSize; after placement they receive the product and screen numbers.
            _RectData1 = new Rectangle ( ) ;
            _screenShapes . Add ( _RectData1 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . RECTANGLE ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // RectData1 frames the IP address row. On 1242/1243 it spans x 204 to 418 and
                    // y 75 to 98, enclosing fields that run from x 208 to 413 and y 80 to 96.
                    _RectData1 . SetBottomRight ( 418 , 98 ) ;
                    _RectData1 . SetTopLeft ( 204 , 75 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the rectangle spans x 406 to 784 and y 122 to 165, around
                    // fields that run from x 412 to 775 and y 129 to 161.
                    _RectData1 . SetBottomRight ( 784 , 165 ) ;
                    _RectData1 . SetTopLeft ( 406 , 122 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 the rectangle spans x 377 to 788 and y 157 to 214, around fields
                    // that run from x 386 to 782 and y 172 to 204.
                    _RectData1 . SetBottomRight ( 788 , 214 ) ;
                    _RectData1 . SetTopLeft ( 377 , 157 ) ;
                }
                else
                {
                    // The fallback rectangle spans x 102 to 316 and y 57 to 80, around fields that
                    // run from x 106 to 311 and y 61 to 77.
                    _RectData1 . SetBottomRight ( 316 , 80 ) ;
                    _RectData1 . SetTopLeft ( 102 , 57 ) ;
                }
            }
            // The rectangle receives the product and screen number only after its corners are
            // placed, matching the order used for the other two rectangles.
            _RectData1 . SetRectangleValues ( piProductId , piScreenNo ) ;
            _RectData1 . _shapeZLevel = ( 5 ) ;
            _RectData1 . Draw ( _TempGraphics ) ;
            _RectData2 = new Rectangle ( ) ;
            _screenShapes . Add ( _RectData2 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . RECTANGLE ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // RectData2 frames the subnet mask row. On 1242/1243 it spans y 107 to 130,
                    // around fields at y 112 to 128.
                    _RectData2 . SetBottomRight ( 418 , 130 ) ;
                    _RectData2 . SetTopLeft ( 204 , 107 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the rectangle spans y 180 to 223, around the subnet fields at
                    // 187 to 219.
                    _RectData2 . SetBottomRight ( 784 , 223 ) ;
                    _RectData2 . SetTopLeft ( 406 , 180 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 the rectangle spans y 231 to 288, around the subnet fields at 245 to
                    // 277.
                    _RectData2 . SetBottomRight ( 788 , 288 ) ;
                    _RectData2 . SetTopLeft ( 377 , 231 ) ;
                }
                else
                {
                    // The fallback rectangle spans y 89 to 112, around the subnet fields at 93 to
                    // 109.
                    _RectData2 . SetBottomRight ( 316 , 112 ) ;
                    _RectData2 . SetTopLeft ( 102 , 89 ) ;

                }
            }
            // piScreenNo is used only in the three SetRectangleValues calls; no other shape on the
            // page receives it.
            _RectData2 . SetRectangleValues ( piProductId , piScreenNo ) ;
            _RectData2 . _shapeZLevel = ( 14 ) ;
            _RectData2 . Draw ( _TempGraphics ) ;
            _RectData3 = new Rectangle ( ) ;
            _screenShapes . Add ( _RectData3 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . RECTANGLE ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // RectData3 frames the default gateway row. On 1242/1243 it spans y 140 to
                    // 163, around fields at y 145 to 161.
                    _RectData3 . SetBottomRight ( 418 , 163 ) ;
                    _RectData3 . SetTopLeft ( 204 , 140 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    // On 1272/1273 the rectangle spans y 234 to 277, around the gateway fields at
                    // 241 to 273.
                    _RectData3 . SetBottomRight ( 784 , 277 ) ;
                    _RectData3 . SetTopLeft ( 406 , 234 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    // On 1281 the rectangle spans y 306 to 363, around the gateway fields at 320
                    // to 352.
                    _RectData3 . SetBottomRight ( 788 , 363 ) ;
                    _RectData3 . SetTopLeft ( 377 , 306 ) ;
                }
                else
                {
                    // The fallback rectangle spans y 122 to 145, around the gateway fields at 126
                    // to 142.
                    _RectData3 . SetBottomRight ( 316 , 145 ) ;
                    _RectData3 . SetTopLeft ( 102 , 122 ) ;
                }
            }
            _RectData3 . SetRectangleValues ( piProductId , piScreenNo ) ;
            _RectData3 . _shapeZLevel = ( 15 ) ;
            _RectData3 . Draw ( _TempGraphics ) ;
            // The thirteen entry fields follow one template: background by color support, border,
            // black text, data type, keypad, object and screen numbers, placement, digit count,
            // task setup, SetTotalSize, z-level and Draw. They differ mainly in object number and
            // coordinates, and the port field also changes its border and digit count.
            _TempData01 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData01 ) ;
            // The screen-level flag is set alongside each entry field, so it stays set even if any
            // single entry block is removed.
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            // The entry field background follows the same 26/15 color split as the labels and is
            // the first property set on each field.
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData01 . ShapeBgColor = 26 ;
            else
                _TempData01 . ShapeBgColor = 15 ;
            _TempData01 . ShapeBorder = 0 ;
            // Text color is given twice, through ShapeTextColor here and SetTextColor after
            // placement. Both pass black, so the two agree.
            _TempData01 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData01 . DataType = 0 ;
            _TempData01 . Keypad = true ;
            // ObjectNumber numbers the address fields in reading order. Fields 1 to 4 form the IP
            // address row, 5 to 8 the subnet mask row and 9 to 12 the gateway row. The number is
            // passed to SetTasksForFactoryScreenObject together with the field's two screen
            // numbers.
            _TempData01 . ObjectNumber = 1 ;
            _TempData01 . ScreenName = "Numeric Keypkad" ;
            // Every entry field on this page uses the same ScreenNumber and PopUpScreenNumber
            // pair; only the object number tells the fields apart.
            _TempData01 . ScreenNumber = 64923 ;
            _TempData01 . PopUpScreenNumber = 65001 ;
            _TempData01 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData01 . ShapeFont = 1 ;
                    // On 1242/1243 each address field is 36 wide and 16 high. The IP row's four
                    // fields start at x 208, 264, 320 and 377, leaving gaps for the three decimal
                    // points.
                    _TempData01 . SetBottomRight ( 244 , 96 ) ;
                    _TempData01 . SetTopLeft ( 208 , 80 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData01 . ShapeFont = 2 ;
                    // On 1272/1273 each address field is 72 wide and 32 high. The four fields of a
                    // row start at x 412, 512, 610 and 703, leaving room for a decimal point in
                    // each gap.
                    _TempData01 . SetBottomRight ( 484 , 161 ) ;
                    _TempData01 . SetTopLeft ( 412 , 129 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData01 . ShapeFont = 2 ;
                    _TempData01 . SetBottomRight ( 458 , 204 ) ;
                    // On 1281 each field is 72 by 32. The four fields of a row start at x 386 (385
                    // in the subnet row), 491, 599 and 710.
                    _TempData01 . SetTopLeft ( 386 , 172 ) ;
                }
                else
                {
                    _TempData01 . ShapeFont = 1 ;
                    _TempData01 . SetBottomRight ( 142 , 77 ) ;
                    // In the fallback layout each field is 36 by 16. The four fields of a row
                    // start at x 106, 162, 218 and 275 (274 in the two lower rows).
                    _TempData01 . SetTopLeft ( 106 , 61 ) ;
                }
            }
            _TempData01 . SetTextColor ( System.Drawing.Color . Black ) ;
            // Three digits fit each address octet, whose largest value is 255. This applies to all
            // twelve address fields.
            _TempData01 . NumberOfDigits = 3 ;
            // The task setup reads PopUpScreenNumber, ScreenNumber and ObjectNumber from this
            // field's own properties. Those three must be assigned before this call.
            _TempData01 . SetTasksForFactoryScreenObject ( _TempData01 . PopUpScreenNumber , _TempData01 . ScreenNumber , _TempData01 . ObjectNumber ) ;
            // SetTotalSize runs after the digit count and the task setup and before the z-level
            // and Draw. Every entry field keeps this order.
            _TempData01 . SetTotalSize ( ) ;
            _TempData01 . _shapeZLevel = ( 16 ) ;
            _TempData01 . Draw ( _TempGraphics ) ;
            // The second IP octet field repeats the first field's template with object number 2
            // and its own coordinates.
            _TempData02 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData02 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData02 . ShapeBgColor = 26 ;
            else
                _TempData02 . ShapeBgColor = 15 ;
            _TempData02 . ShapeBorder = 0 ;
            _TempData02 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData02 . DataType = 0 ;
            _TempData02 . Keypad = true ;
            _TempData02 . ObjectNumber = 2 ;
            _TempData02 . ScreenName = "Numeric Keypad" ;
            _TempData02 . ScreenNumber = 64923 ;
            _TempData02 . PopUpScreenNumber = 65001 ;
            _TempData02 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData02 . ShapeFont = 1 ;
                    // On 1242/1243 this field spans x 264 to 300. The 20-pixel gap from the first
                    // field's edge at 244 holds decimal point 1 at 252 to 263.
                    _TempData02 . SetBottomRight ( 300 , 96 ) ;
                    _TempData02 . SetTopLeft ( 264 , 80 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData02 . ShapeFont = 2 ;
                    _TempData02 . SetBottomRight ( 584 , 161 ) ;
                    _TempData02 . SetTopLeft ( 512 , 129 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData02 . ShapeFont = 2 ;
                    _TempData02 . SetBottomRight ( 563 , 204 ) ;
                    // On 1281 this field spans x 491 to 563. Decimal point 1, at 466 to 490, fills
                    // the gap from the first field's edge at 458.
                    _TempData02 . SetTopLeft ( 491 , 172 ) ;
                }
                else
                {
                    _TempData02 . ShapeFont = 1 ;
                    _TempData02 . SetBottomRight ( 198 , 77 ) ;
                    // The fallback field spans x 162 to 198. Decimal point 1, at 150 to 161, sits
                    // in the gap after the first field ends at 142.
                    _TempData02 . SetTopLeft ( 162 , 61 ) ;
                }
            }
            _TempData02 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData02 . NumberOfDigits = 3 ;
            _TempData02 . SetTasksForFactoryScreenObject ( _TempData02 . PopUpScreenNumber , _TempData02 . ScreenNumber , _TempData02 . ObjectNumber ) ;
            _TempData02 . SetTotalSize ( ) ;
            _TempData02 . _shapeZLevel = ( 17 ) ;
            _TempData02 . Draw ( _TempGraphics ) ;
            _TempData03 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData03 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData03 . ShapeBgColor = 26 ;
            else
                _TempData03 . ShapeBgColor = 15 ;
            _TempData03 . ShapeBorder = 0 ;
            _TempData03 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData03 . DataType = 0 ;
            _TempData03 . Keypad = true ;
            _TempData03 . ObjectNumber = 3 ;
            _TempData03 . ScreenName = "Numeric Keypad" ;
            _TempData03 . ScreenNumber = 64923 ;
            _TempData03 . PopUpScreenNumber = 65001 ;
            _TempData03 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData03 . ShapeFont = 1 ;
                    _TempData03 . SetBottomRight ( 356 , 96 ) ;
                    // On 1242/1243 the third field spans x 320 to 356 and starts where decimal
                    // point 2 ends at 320.
                    _TempData03 . SetTopLeft ( 320 , 80 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData03 . ShapeFont = 2 ;
                    _TempData03 . SetBottomRight ( 682 , 161 ) ;
                    _TempData03 . SetTopLeft ( 610 , 129 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData03 . ShapeFont = 2 ;
                    _TempData03 . SetBottomRight ( 671 , 204 ) ;
                    // On 1281 the third field spans x 599 to 671, one pixel after decimal point 2
                    // ends at 598.
                    _TempData03 . SetTopLeft ( 599 , 172 ) ;
                }
                else
                {
                    _TempData03 . ShapeFont = 1 ;
                    _TempData03 . SetBottomRight ( 254 , 77 ) ;
                    _TempData03 . SetTopLeft ( 218 , 61 ) ;
                }
            }
            _TempData03 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData03 . NumberOfDigits = 3 ;
            _TempData03 . SetTasksForFactoryScreenObject ( _TempData03 . PopUpScreenNumber , _TempData03 . ScreenNumber , _TempData03 . ObjectNumber ) ;
            _TempData03 . SetTotalSize ( ) ;
            _TempData03 . _shapeZLevel = ( 18 ) ;
            _TempData03 . Draw ( _TempGraphics ) ;
            _TempData04 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData04 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData04 . ShapeBgColor = 26 ;
            else
                _TempData04 . ShapeBgColor = 15 ;
            _TempData04 . ShapeBorder = 0 ;
            _TempData04 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData04 . DataType = 0 ;
            _TempData04 . Keypad = true ;
            _TempData04 . ObjectNumber = 4 ;
            _TempData04 . ScreenName = "Numeric Keypad" ;
            _TempData04 . ScreenNumber = 64923 ;
            _TempData04 . PopUpScreenNumber = 65001 ;
            _TempData04 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData04 . ShapeFont = 1 ;
                    _TempData04 . SetBottomRight ( 413 , 96 ) ;
                    // On 1242/1243 the fourth field spans x 377 to 413. Its right edge sits 5
                    // inside the rectangle's edge at 418.
                    _TempData04 . SetTopLeft ( 377 , 80 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData04 . ShapeFont = 2 ;
                    _TempData04 . SetBottomRight ( 775 , 161 ) ;
                    _TempData04 . SetTopLeft ( 703 , 129 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData04 . ShapeFont = 2 ;
                    _TempData04 . SetBottomRight ( 782 , 204 ) ;
                    // On 1281 the fourth field spans x 710 to 782, 6 inside the rectangle's right
                    // edge at 788.
                    _TempData04 . SetTopLeft ( 710 , 172 ) ;

                }
                else
                {
                    _TempData04 . ShapeFont = 1 ;
                    _TempData04 . SetBottomRight ( 311 , 77 ) ;
                    // The fallback fourth field spans x 275 to 311, 5 inside the rectangle's right
                    // edge at 316.
                    _TempData04 . SetTopLeft ( 275 , 61 ) ;

                }
            }
            _TempData04 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData04 . NumberOfDigits = 3 ;
            _TempData04 . SetTasksForFactoryScreenObject ( _TempData04 . PopUpScreenNumber , _TempData04 . ScreenNumber , _TempData04 . ObjectNumber ) ;
            _TempData04 . SetTotalSize ( ) ;
            _TempData04 . _shapeZLevel = ( 19 ) ;
            _TempData04 . Draw ( _TempGraphics ) ;
            // Decimal points are plain text shapes holding ".". Each set of three is created after
            // all four fields of its row, so it gets higher z-levels than those fields: 20 to 22
            // against 16 to 19 in the IP row.
            _DecimalText1 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText1 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText1 . ShowHideAnimation = false ;
            _DecimalText1 . ShapeBorder = 0 ;
            // Font 0 stays for the 1242/1243 and fallback layouts; only the 1272/1273 and 1281
            // branches raise the decimal point to font 2. The same holds for all nine
            // decimal-point texts.
            _DecimalText1 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 this decimal point is an 11 by 11 box at x 252 to 263 and y 81
                    // to 92, in the gap between the field ending at 244 and the one starting at
                    // 264.
                    _DecimalText1 . SetBottomRight ( 263 , 92 ) ;
                    _DecimalText1 . SetTopLeft ( 252 , 81 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText1 . ShapeFont = 2 ;
                    // On 1272/1273 this decimal point spans x 488 to 513, filling the space
                    // between the first field's right edge at 484 and the second field's left edge
                    // at 512.
                    _DecimalText1 . SetBottomRight ( 513 , 158 ) ;
                    _DecimalText1 . SetTopLeft ( 488 , 126 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText1 . ShapeFont = 2 ;
                    // On 1281 it spans x 466 to 490 and y 167 to 201, between the first field's
                    // edge at 458 and the second field's start at 491.
                    _DecimalText1 . SetBottomRight ( 490 , 201 ) ;
                    _DecimalText1 . SetTopLeft ( 466 , 167 ) ;

                }
                else
                {
                    // The fallback decimal point spans x 150 to 161 and y 62 to 73, between the
                    // field ending at 142 and the one starting at 162.
                    _DecimalText1 . SetBottomRight ( 161 , 73 ) ;
                    _DecimalText1 . SetTopLeft ( 150 , 62 ) ;
                }
            }
            // As with the title, the decimal point is sized before its text is assigned.
            _DecimalText1 . SetTotalSize ( ) ;
            _DecimalText1 . TextObjectText = "." ;
            _DecimalText1 . _shapeID = DrawingObjects . TEXTOBJECT ;
            // Decimal points never call SetColorOfText. On color products only their background is
            // set, while the labels also get a text color call.
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText1 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText1 . ShapeBgColor = 15 ;
            _DecimalText1 . _shapeZLevel = ( 20 ) ;
            _DecimalText1 . Draw ( _TempGraphics ) ;
            _DecimalText2 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText2 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText2 . ShowHideAnimation = false ;
            _DecimalText2 . ShapeBorder = 0 ;
            _DecimalText2 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {

                    // On 1242/1243 decimal point 2 spans x 308 to 320, between the second field's
                    // edge at 300 and the third field's start at 320.
                    _DecimalText2 . SetBottomRight ( 320 , 93 ) ;
                    _DecimalText2 . SetTopLeft ( 308 , 82 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText2 . ShapeFont = 2 ;
                    _DecimalText2 . SetBottomRight ( 612 , 156 ) ;
                    _DecimalText2 . SetTopLeft ( 586 , 123 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText2 . ShapeFont = 2 ;
                    // On 1281 decimal point 2 spans x 571 to 598, between the field ending at 563
                    // and the one starting at 599.
                    _DecimalText2 . SetBottomRight ( 598 , 201 ) ;
                    _DecimalText2 . SetTopLeft ( 571 , 169 ) ;

                }
                else
                {
                    // The fallback decimal point 2 spans x 206 to 217, between the field ending at
                    // 198 and the one starting at 218.
                    _DecimalText2 . SetBottomRight ( 217 , 73 ) ;
                    _DecimalText2 . SetTopLeft ( 206 , 62 ) ;

                }
            }
            _DecimalText2 . SetTotalSize ( ) ;
            _DecimalText2 . TextObjectText = "." ;
            _DecimalText2 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText2 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText2 . ShapeBgColor = 15 ;
            _DecimalText2 . _shapeZLevel = ( 21 ) ;
            _DecimalText2 . Draw ( _TempGraphics ) ;
            _DecimalText3 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText3 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText3 . ShowHideAnimation = false ;
            _DecimalText3 . ShapeBorder = 0 ;
            _DecimalText3 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {

                    // On 1242/1243 decimal point 3 spans x 364 to 375, between the third field's
                    // edge at 356 and the fourth field's start at 377.
                    _DecimalText3 . SetBottomRight ( 375 , 92 ) ;
                    _DecimalText3 . SetTopLeft ( 364 , 81 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText3 . ShapeFont = 2 ;
                    _DecimalText3 . SetBottomRight ( 706 , 158 ) ;
                    _DecimalText3 . SetTopLeft ( 682 , 125 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText3 . ShapeFont = 2 ;
                    // On 1281 decimal point 3 spans x 677 to 701, between the field ending at 671
                    // and the one starting at 710.
                    _DecimalText3 . SetBottomRight ( 701 , 201 ) ;
                    _DecimalText3 . SetTopLeft ( 677 , 169 ) ;

                }
                else
                {
                    // The fallback decimal point 3 spans x 262 to 273, between the field ending at
                    // 254 and the one starting at 275.
                    _DecimalText3 . SetBottomRight ( 273 , 73 ) ;
                    _DecimalText3 . SetTopLeft ( 262 , 62 ) ;

                }
            }
            _DecimalText3 . SetTotalSize ( ) ;
            _DecimalText3 . TextObjectText = "." ;
            _DecimalText3 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText3 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText3 . ShapeBgColor = 15 ;
            _DecimalText3 . _shapeZLevel = ( 22 ) ;
            _DecimalText3 . Draw ( _TempGraphics ) ;
            // The subnet mask row starts here with object number 5 and repeats the IP row's field
            // template.
            _TempData1 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData1 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData1 . ShapeBgColor = 26 ;
            else
                _TempData1 . ShapeBgColor = 15 ;
            _TempData1 . ShapeBorder = 0 ;
            _TempData1 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData1 . DataType = 0 ;
            _TempData1 . Keypad = true ;
            _TempData1 . ObjectNumber = 5 ;
            _TempData1 . ScreenName = "Numeric Keypad" ;
            _TempData1 . ScreenNumber = 64923 ;
            _TempData1 . PopUpScreenNumber = 65001 ;
            _TempData1 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData1 . ShapeFont = 1 ;
                    // On 1242/1243 the subnet fields span y 112 to 128, 32 below the IP row, and
                    // start at x 207, 264, 319 and 375.
                    _TempData1 . SetBottomRight ( 243 , 128 ) ;
                    _TempData1 . SetTopLeft ( 207 , 112 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData1 . ShapeFont = 2 ;
                    // On 1272/1273 the subnet fields keep the IP row's x positions and move down
                    // 58, to y 187 to 219.
                    _TempData1 . SetBottomRight ( 484 , 219 ) ;
                    _TempData1 . SetTopLeft ( 412 , 187 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData1 . ShapeFont = 2 ;
                    // On 1281 the subnet fields span y 245 to 277, 73 below the IP row's 172 to
                    // 204.
                    _TempData1 . SetBottomRight ( 457 , 277 ) ;
                    _TempData1 . SetTopLeft ( 385 , 245 ) ;
                }
                else
                {
                    _TempData1 . ShapeFont = 1 ;
                    // The fallback subnet fields span y 93 to 109, 32 below the IP row's 61 to 77.
                    _TempData1 . SetBottomRight ( 142 , 109 ) ;
                    _TempData1 . SetTopLeft ( 106 , 93 ) ;
                }
            }
            _TempData1 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData1 . NumberOfDigits = 3 ;
            _TempData1 . SetTasksForFactoryScreenObject ( _TempData1 . PopUpScreenNumber , _TempData1 . ScreenNumber , _TempData1 . ObjectNumber ) ;
            _TempData1 . SetTotalSize ( ) ;
            _TempData1 . _shapeZLevel = ( 23 ) ;
            _TempData1 . Draw ( _TempGraphics ) ;
            _TempData2 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData2 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData2 . ShapeBgColor = 26 ;
            else
                _TempData2 . ShapeBgColor = 15 ;
            _TempData2 . ShapeBorder = 0 ;
            _TempData2 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData2 . DataType = 0 ;
            _TempData2 . Keypad = true ;
            _TempData2 . ObjectNumber = 6 ;
            _TempData2 . ScreenName = "Numeric Keypad" ;
            _TempData2 . ScreenNumber = 64923 ;
            _TempData2 . PopUpScreenNumber = 65001 ;
            _TempData2 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            // Font 1 is set ahead of the layout branches because the last branch below sets only
            // this field's position. Without this line, that model and any model that fails the
            // compatibility test would keep the constructor's font.
            _TempData2 . ShapeFont = 1 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData2 . ShapeFont = 1 ;
                    _TempData2 . SetBottomRight ( 300 , 128 ) ;
                    _TempData2 . SetTopLeft ( 264 , 112 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData2 . ShapeFont = 2 ;
                    _TempData2 . SetBottomRight ( 584 , 219 ) ;
                    _TempData2 . SetTopLeft ( 512 , 187 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData2 . ShapeFont = 2 ;
                    _TempData2 . SetBottomRight ( 563 , 277 ) ;
                    _TempData2 . SetTopLeft ( 491 , 245 ) ;
                }
                else
                {
                    _TempData2 . SetBottomRight ( 198 , 109 ) ;
                    _TempData2 . SetTopLeft ( 162 , 93 ) ;
                }
            }
            _TempData2 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData2 . NumberOfDigits = 3 ;
            _TempData2 . SetTasksForFactoryScreenObject ( _TempData2 . PopUpScreenNumber , _TempData2 . ScreenNumber , _TempData2 . ObjectNumber ) ;
            _TempData2 . SetTotalSize ( ) ;
            _TempData2 . _shapeZLevel = ( 24 ) ;
            _TempData2 . Draw ( _TempGraphics ) ;
            _TempData3 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData3 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData3 . ShapeBgColor = 26 ;
            else
                _TempData3 . ShapeBgColor = 15 ;

            _TempData3 . ShapeBorder = 0 ;
            _TempData3 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData3 . DataType = 0 ;
            _TempData3 . Keypad = true ;
            _TempData3 . ObjectNumber = 7 ;
            _TempData3 . ScreenName = "Numeric Keypad" ;
            _TempData3 . ScreenNumber = 64923 ;
            _TempData3 . PopUpScreenNumber = 65001 ;
            _TempData3 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData3 . ShapeFont = 1 ;
                    _TempData3 . SetBottomRight ( 355 , 128 ) ;
                    _TempData3 . SetTopLeft ( 319 , 112 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData3 . ShapeFont = 2 ;
                    _TempData3 . SetBottomRight ( 682 , 219 ) ;
                    _TempData3 . SetTopLeft ( 610 , 187 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData3 . ShapeFont = 2 ;
                    _TempData3 . SetBottomRight ( 671 , 277 ) ;
                    _TempData3 . SetTopLeft ( 599 , 245 ) ;
                }
                else
                {
                    _TempData3 . ShapeFont = 1 ;
                    _TempData3 . SetBottomRight ( 254 , 109 ) ;
                    _TempData3 . SetTopLeft ( 218 , 93 ) ;
                }
            }
            _TempData3 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData3 . NumberOfDigits = 3 ;
            _TempData3 . SetTasksForFactoryScreenObject ( _TempData3 . PopUpScreenNumber , _TempData3 . ScreenNumber , _TempData3 . ObjectNumber ) ;
            _TempData3 . SetTotalSize ( ) ;
            _TempData3 . _shapeZLevel = ( 25 ) ;
            _TempData3 . Draw ( _TempGraphics ) ;
            _TempData4 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData4 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData4 . ShapeBgColor = 26 ;
            else
                _TempData4 . ShapeBgColor = 15 ;

            _TempData4 . ShapeBorder = 0 ;
            _TempData4 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData4 . DataType = 0 ;
            _TempData4 . Keypad = true ;
            _TempData4 . ObjectNumber = 8 ;
            _TempData4 . ScreenName = "Numeric Keypad" ;
            _TempData4 . ScreenNumber = 64923 ;
            _TempData4 . PopUpScreenNumber = 65001 ;
            _TempData4 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData4 . ShapeFont = 1 ;
                    _TempData4 . SetBottomRight ( 411 , 128 ) ;
                    _TempData4 . SetTopLeft ( 375 , 112 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData4 . ShapeFont = 2 ;
                    _TempData4 . SetBottomRight ( 775 , 219 ) ;
                    _TempData4 . SetTopLeft ( 703 , 187 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData4 . ShapeFont = 2 ;
                    _TempData4 . SetBottomRight ( 782 , 277 ) ;
                    _TempData4 . SetTopLeft ( 710 , 245 ) ;
                }
                else
                {
                    _TempData4 . ShapeFont = 1 ;
                    _TempData4 . SetBottomRight ( 310 , 109 ) ;
                    _TempData4 . SetTopLeft ( 274 , 93 ) ;
                }
            }
            _TempData4 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData4 . NumberOfDigits = 3 ;
            _TempData4 . SetTasksForFactoryScreenObject ( _TempData4 . PopUpScreenNumber , _TempData4 . ScreenNumber , _TempData4 . ObjectNumber ) ;
            _TempData4 . SetTotalSize ( ) ;
            _TempData4 . _shapeZLevel = ( 26 ) ;
            _TempData4 . Draw ( _TempGraphics ) ;
            // The subnet row's decimal points follow its four fields and take z-levels 27 to 29.
            _DecimalText4 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText4 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText4 . ShowHideAnimation = false ;
            _DecimalText4 . ShapeBorder = 0 ;
            _DecimalText4 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 decimal point 4 spans x 250 to 262 and y 113 to 123, between
                    // the field ending at 243 and the one starting at 264.
                    _DecimalText4 . SetBottomRight ( 262 , 123 ) ;
                    _DecimalText4 . SetTopLeft ( 250 , 113 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText4 . ShapeFont = 2 ;
                    // On 1272/1273 it spans x 487 to 512, from just past the first field's edge at
                    // 484 up to the second field's start at 512.
                    _DecimalText4 . SetBottomRight ( 512 , 218 ) ;
                    _DecimalText4 . SetTopLeft ( 487 , 184 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText4 . ShapeFont = 2 ;
                    // On 1281 it spans x 466 to 490, between the field ending at 457 and the one
                    // starting at 491.
                    _DecimalText4 . SetBottomRight ( 490 , 273 ) ;
                    _DecimalText4 . SetTopLeft ( 466 , 239 ) ;

                }
                else
                {
                    // The fallback decimal point 4 spans x 149 to 161, between the field ending at
                    // 142 and the one starting at 162.
                    _DecimalText4 . SetBottomRight ( 161 , 104 ) ;
                    _DecimalText4 . SetTopLeft ( 149 , 93 ) ;

                }
            }
            _DecimalText4 . SetTotalSize ( ) ;
            _DecimalText4 . TextObjectText = "." ;
            _DecimalText4 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText4 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText4 . ShapeBgColor = 15 ;
            _DecimalText4 . _shapeZLevel = ( 27 ) ;
            _DecimalText4 . Draw ( _TempGraphics ) ;
            _DecimalText5 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText5 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText5 . ShowHideAnimation = false ;
            _DecimalText5 . ShapeBorder = 0 ;
            _DecimalText5 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {

                    // On 1242/1243 decimal point 5 spans x 306 to 317, between the field ending at
                    // 300 and the one starting at 319.
                    _DecimalText5 . SetBottomRight ( 317 , 123 ) ;
                    _DecimalText5 . SetTopLeft ( 306 , 113 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText5 . ShapeFont = 2 ;
                    // On 1272/1273 decimal point 5 spans x 586 to 610, between the field ending at
                    // 584 and the one starting at 610.
                    _DecimalText5 . SetBottomRight ( 610 , 219 ) ;
                    _DecimalText5 . SetTopLeft ( 586 , 185 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText5 . ShapeFont = 2 ;
                    // On 1281 decimal point 5 spans x 574 to 598, between the field ending at 563
                    // and the one starting at 599.
                    _DecimalText5 . SetBottomRight ( 598 , 273 ) ;
                    _DecimalText5 . SetTopLeft ( 574 , 241 ) ;

                }
                else
                {
                    // The fallback decimal point 5 spans x 205 to 216, between the field ending at
                    // 198 and the one starting at 218.
                    _DecimalText5 . SetBottomRight ( 216 , 105 ) ;
                    _DecimalText5 . SetTopLeft ( 205 , 94 ) ;

                }
            }
            _DecimalText5 . SetTotalSize ( ) ;
            _DecimalText5 . TextObjectText = "." ;
            _DecimalText5 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText5 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText5 . ShapeBgColor = 15 ;
            _DecimalText5 . _shapeZLevel = ( 28 ) ;
            _DecimalText5 . Draw ( _TempGraphics ) ;
            _DecimalText6 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText6 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText6 . ShowHideAnimation = false ;
            _DecimalText6 . ShapeBorder = 0 ;
            _DecimalText6 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {

                    // On 1242/1243 decimal point 6 spans x 363 to 374, between the field ending at
                    // 355 and the one starting at 375.
                    _DecimalText6 . SetBottomRight ( 374 , 123 ) ;
                    _DecimalText6 . SetTopLeft ( 363 , 113 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText6 . ShapeFont = 2 ;
                    _DecimalText6 . SetBottomRight ( 706 , 219 ) ;
                    _DecimalText6 . SetTopLeft ( 682 , 185 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText6 . ShapeFont = 2 ;
                    // On 1281 decimal point 6 spans x 676 to 701, between the field ending at 671
                    // and the one starting at 710.
                    _DecimalText6 . SetBottomRight ( 701 , 273 ) ;
                    _DecimalText6 . SetTopLeft ( 676 , 239 ) ;

                }
                else
                {
                    // The fallback decimal point 6 spans x 262 to 273, between the field ending at
                    // 254 and the one starting at 274.
                    _DecimalText6 . SetBottomRight ( 273 , 104 ) ;
                    _DecimalText6 . SetTopLeft ( 262 , 94 ) ;

                }
            }
            _DecimalText6 . SetTotalSize ( ) ;
            _DecimalText6 . TextObjectText = "." ;
            _DecimalText6 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText6 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText6 . ShapeBgColor = 15 ;
            _DecimalText6 . _shapeZLevel = ( 29 ) ;
            _DecimalText6 . Draw ( _TempGraphics ) ;
            // The default gateway row starts here with object number 9 and the same field
            // template.
            _TempData5 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData5 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData5 . ShapeBgColor = 26 ;
            else
                _TempData5 . ShapeBgColor = 15 ;

            _TempData5 . ShapeBorder = 0 ;
            _TempData5 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData5 . DataType = 0 ;
            _TempData5 . Keypad = true ;
            _TempData5 . ObjectNumber = 9 ;
            _TempData5 . ScreenName = "Numeric Keypad" ;
            _TempData5 . ScreenNumber = 64923 ;
            _TempData5 . PopUpScreenNumber = 65001 ;
            _TempData5 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData5 . ShapeFont = 1 ;
                    // On 1242/1243 the gateway fields start at x 206, 262, 316 and 374 and sit
                    // inside the third rectangle's y range of 140 to 163.
                    _TempData5 . SetBottomRight ( 242 , 161 ) ;
                    _TempData5 . SetTopLeft ( 206 , 145 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData5 . ShapeFont = 2 ;
                    // On 1272/1273 the gateway fields move down to y 241 to 273, 54 below the
                    // subnet row.
                    _TempData5 . SetBottomRight ( 484 , 273 ) ;
                    _TempData5 . SetTopLeft ( 412 , 241 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData5 . ShapeFont = 2 ;
                    // On 1281 the gateway fields span y 320 to 352, 75 below the subnet row.
                    _TempData5 . SetBottomRight ( 458 , 352 ) ;
                    _TempData5 . SetTopLeft ( 386 , 320 ) ;
                }
                else
                {
                    _TempData5 . ShapeFont = 1 ;
                    // The fallback gateway fields span y 126 to 142, 33 below the subnet row.
                    _TempData5 . SetBottomRight ( 142 , 142 ) ;
                    _TempData5 . SetTopLeft ( 106 , 126 ) ;
                }
            }
            _TempData5 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData5 . NumberOfDigits = 3 ;
            _TempData5 . SetTasksForFactoryScreenObject ( _TempData5 . PopUpScreenNumber , _TempData5 . ScreenNumber , _TempData5 . ObjectNumber ) ;
            _TempData5 . SetTotalSize ( ) ;
            _TempData5 . _shapeZLevel = ( 30 ) ;
            _TempData5 . Draw ( _TempGraphics ) ;
            _TempData6 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData6 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData6 . ShapeBgColor = 26 ;
            else
                _TempData6 . ShapeBgColor = 15 ;
            _TempData6 . ShapeBorder = 0 ;
            _TempData6 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData6 . DataType = 0 ;
            _TempData6 . Keypad = true ;
            _TempData6 . ObjectNumber = 10 ;
            _TempData6 . ScreenName = "Numeric Keypad" ;
            _TempData6 . ScreenNumber = 64923 ;
            _TempData6 . PopUpScreenNumber = 65001 ;
            _TempData6 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            // Font 1 is preset before the layout branches. Every branch below sets its own font,
            // so this value only stays when no compatible branch runs.
            _TempData6 . ShapeFont = 1 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData6 . ShapeFont = 1 ;
                    _TempData6 . SetBottomRight ( 298 , 161 ) ;
                    _TempData6 . SetTopLeft ( 262 , 145 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData6 . ShapeFont = 2 ;
                    _TempData6 . SetBottomRight ( 584 , 273 ) ;
                    _TempData6 . SetTopLeft ( 512 , 241 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData6 . ShapeFont = 2 ;
                    _TempData6 . SetBottomRight ( 563 , 352 ) ;
                    _TempData6 . SetTopLeft ( 491 , 320 ) ;
                }
                else
                {
                    _TempData6 . ShapeFont = 1 ;
                    _TempData6 . SetBottomRight ( 198 , 142 ) ;
                    _TempData6 . SetTopLeft ( 162 , 126 ) ;
                }
            }
            _TempData6 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData6 . NumberOfDigits = 3 ;
            _TempData6 . SetTasksForFactoryScreenObject ( _TempData6 . PopUpScreenNumber , _TempData6 . ScreenNumber , _TempData6 . ObjectNumber ) ;
            _TempData6 . SetTotalSize ( ) ;
            _TempData6 . _shapeZLevel = ( 31 ) ;
            _TempData6 . Draw ( _TempGraphics ) ;
            _TempData7 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData7 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData7 . ShapeBgColor = 26 ;
            else
                _TempData7 . ShapeBgColor = 15 ;
            _TempData7 . ShapeBorder = 0 ;
            _TempData7 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData7 . DataType = 0 ;
            _TempData7 . Keypad = true ;
            _TempData7 . ObjectNumber = 11 ;
            _TempData7 . ScreenName = "Numeric Keypad" ;
            _TempData7 . ScreenNumber = 64923 ;
            _TempData7 . PopUpScreenNumber = 65001 ;
            _TempData7 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData7 . ShapeFont = 1 ;
                    _TempData7 . SetBottomRight ( 352 , 162 ) ;
                    _TempData7 . SetTopLeft ( 316 , 146 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData7 . ShapeFont = 2 ;
                    _TempData7 . SetBottomRight ( 682 , 273 ) ;
                    _TempData7 . SetTopLeft ( 610 , 241 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData7 . ShapeFont = 2 ;
                    _TempData7 . SetBottomRight ( 671 , 352 ) ;
                    _TempData7 . SetTopLeft ( 599 , 320 ) ;
                }
                else
                {
                    _TempData7 . ShapeFont = 1 ;
                    _TempData7 . SetBottomRight ( 254 , 142 ) ;
                    _TempData7 . SetTopLeft ( 218 , 126 ) ;
                }
            }
            _TempData7 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData7 . NumberOfDigits = 3 ;
            _TempData7 . SetTasksForFactoryScreenObject ( _TempData7 . PopUpScreenNumber , _TempData7 . ScreenNumber , _TempData7 . ObjectNumber ) ;
            _TempData7 . SetTotalSize ( ) ;
            _TempData7 . _shapeZLevel = ( 32 ) ;
            _TempData7 . Draw ( _TempGraphics ) ;
            _TempData8 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData8 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData8 . ShapeBgColor = 26 ;
            else
                _TempData8 . ShapeBgColor = 15 ;
            _TempData8 . ShapeBorder = 0 ;
            _TempData8 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData8 . DataType = 0 ;
            _TempData8 . Keypad = true ;
            _TempData8 . ObjectNumber = 12 ;
            _TempData8 . ScreenName = "Numeric Keypad" ;
            _TempData8 . ScreenNumber = 64923 ;
            _TempData8 . PopUpScreenNumber = 65001 ;
            _TempData8 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData8 . ShapeFont = 1 ;
                    _TempData8 . SetBottomRight ( 410 , 161 ) ;
                    _TempData8 . SetTopLeft ( 374 , 145 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData8 . ShapeFont = 2 ;
                    _TempData8 . SetBottomRight ( 775 , 273 ) ;
                    _TempData8 . SetTopLeft ( 703 , 241 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData8 . ShapeFont = 2 ;
                    _TempData8 . SetBottomRight ( 782 , 352 ) ;
                    _TempData8 . SetTopLeft ( 710 , 320 ) ;
                }
                else
                {
                    _TempData8 . ShapeFont = 1 ;
                    _TempData8 . SetBottomRight ( 310 , 142 ) ;
                    _TempData8 . SetTopLeft ( 274 , 126 ) ;

                }
            }
            _TempData8 . SetTextColor ( System.Drawing.Color . Black ) ;
            _TempData8 . NumberOfDigits = 3 ;
            _TempData8 . SetTasksForFactoryScreenObject ( _TempData8 . PopUpScreenNumber , _TempData8 . ScreenNumber , _TempData8 . ObjectNumber ) ;
            _TempData8 . SetTotalSize ( ) ;
            _TempData8 . _shapeZLevel = ( 33 ) ;
            _TempData8 . Draw ( _TempGraphics ) ;
            // The gateway row's decimal points follow its four fields and take z-levels 34 to 36.
            _DecimalText7 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText7 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText7 . ShowHideAnimation = false ;
            _DecimalText7 . ShapeBorder = 0 ;
            _DecimalText7 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 decimal point 7 spans x 252 to 262, between the field ending at
                    // 242 and the one starting at 262.
                    _DecimalText7 . SetBottomRight ( 262 , 157 ) ;
                    _DecimalText7 . SetTopLeft ( 252 , 146 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText7 . ShapeFont = 2 ;
                    _DecimalText7 . SetBottomRight ( 510 , 272 ) ;
                    // On 1272/1273 decimal point 7 spans x 486 to 510, between the field ending at
                    // 484 and the one starting at 512.
                    _DecimalText7 . SetTopLeft ( 486 , 238 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText7 . ShapeFont = 2 ;
                    // On 1281 decimal point 7 spans x 466 to 490 and y 316 to 348, next to gateway
                    // fields at y 320 to 352.
                    _DecimalText7 . SetBottomRight ( 490 , 348 ) ;
                    _DecimalText7 . SetTopLeft ( 466 , 316 ) ;

                }
                else
                {
                    // The fallback decimal point 7 spans x 150 to 160, between the field ending at
                    // 142 and the one starting at 162.
                    _DecimalText7 . SetBottomRight ( 160 , 138 ) ;
                    _DecimalText7 . SetTopLeft ( 150 , 127 ) ;

                }
            }
            _DecimalText7 . SetTotalSize ( ) ;
            _DecimalText7 . TextObjectText = "." ;
            _DecimalText7 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText7 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText7 . ShapeBgColor = 15 ;
            _DecimalText7 . _shapeZLevel = ( 34 ) ;
            _DecimalText7 . Draw ( _TempGraphics ) ;
            _DecimalText8 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText8 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText8 . ShowHideAnimation = false ;
            _DecimalText8 . ShapeBorder = 0 ;
            _DecimalText8 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 decimal point 8 spans x 306 to 317, between the field ending at
                    // 298 and the one starting at 316.
                    _DecimalText8 . SetBottomRight ( 317 , 157 ) ;
                    _DecimalText8 . SetTopLeft ( 306 , 146 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText8 . ShapeFont = 2 ;
                    _DecimalText8 . SetBottomRight ( 610 , 271 ) ;
                    _DecimalText8 . SetTopLeft ( 586 , 239 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText8 . ShapeFont = 2 ;
                    // On 1281 decimal point 8 spans x 574 to 598, between the field ending at 563
                    // and the one starting at 599.
                    _DecimalText8 . SetBottomRight ( 598 , 348 ) ;
                    _DecimalText8 . SetTopLeft ( 574 , 316 ) ;

                }
                else
                {
                    _DecimalText8 . SetBottomRight ( 217 , 138 ) ;
                    _DecimalText8 . SetTopLeft ( 206 , 127 ) ;

                }
            }
            _DecimalText8 . SetTotalSize ( ) ;
            _DecimalText8 . TextObjectText = "." ;
            _DecimalText8 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText8 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText8 . ShapeBgColor = 15 ;
            _DecimalText8 . _shapeZLevel = ( 35 ) ;
            _DecimalText8 . Draw ( _TempGraphics ) ;
            _DecimalText9 = new TextObject ( ) ;
            _screenShapes . Add ( _DecimalText9 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . TEXTOBJECT ;
            _DecimalText9 . ShowHideAnimation = false ;
            _DecimalText9 . ShapeBorder = 0 ;
            _DecimalText9 . ShapeFont = 0 ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // On 1242/1243 decimal point 9 spans x 362 to 373, between the field ending at
                    // 352 and the one starting at 374.
                    _DecimalText9 . SetBottomRight ( 373 , 157 ) ;
                    _DecimalText9 . SetTopLeft ( 362 , 146 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _DecimalText9 . ShapeFont = 2 ;
                    _DecimalText9 . SetBottomRight ( 705 , 269 ) ;
                    _DecimalText9 . SetTopLeft ( 681 , 237 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _DecimalText9 . ShapeFont = 2 ;
                    // On 1281 decimal point 9 spans x 676 to 701, between the field ending at 671
                    // and the one starting at 710.
                    _DecimalText9 . SetBottomRight ( 701 , 348 ) ;
                    _DecimalText9 . SetTopLeft ( 676 , 315 ) ;

                }
                else
                {
                    _DecimalText9 . SetBottomRight ( 273 , 142 ) ;
                    _DecimalText9 . SetTopLeft ( 262 , 127 ) ;

                }
            }
            _DecimalText9 . SetTotalSize ( ) ;
            _DecimalText9 . TextObjectText = "." ;
            _DecimalText9 . _shapeID = DrawingObjects . TEXTOBJECT ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _DecimalText9 . ShapeBgColor = 26 ;
            }
            else
                _DecimalText9 . ShapeBgColor = 15 ;
            _DecimalText9 . _shapeZLevel = ( 36 ) ;
            _DecimalText9 . Draw ( _TempGraphics ) ;
            // The port field comes last among the entry fields and is the only one that no framing
            // rectangle surrounds.
            _TempData9 = new RegisterDataEntry ( ) ;
            _screenShapes . Add ( _TempData9 ) ;
            _screenIsDataEntryObjectPresent = true ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
                _TempData9 . ShapeBgColor = 26 ;
            else
                _TempData9 . ShapeBgColor = 15 ;
            // The port field is the only entry with ShapeBorder 1. The address fields keep 0 and
            // sit inside the framing rectangles instead, and the port row has no rectangle.
            _TempData9 . ShapeBorder = 1 ;
            _TempData9 . ShapeTextColor = System . Drawing . Color . Black ;
            _TempData9 . DataType = 0 ;
            _TempData9 . Keypad = true ;
            // Object number 13 continues the count after the twelve address fields.
            _TempData9 . ObjectNumber = 13 ;
            _TempData9 . ScreenName = "Numeric Keypad" ;
            _TempData9 . ScreenNumber = 64923 ;
            _TempData9 . PopUpScreenNumber = 65001 ;
            _TempData9 . _shapeID = DrawingObjects . DATAENTRYREGISTER ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempData9 . ShapeFont = 1 ;
                    // The port field is wider than an octet field so it can hold five digits: 64
                    // pixels against 36 on 1242/1243, and 124 against 72 on 1272/1273 and 1281.
                    _TempData9 . SetBottomRight ( 268 , 195 ) ;
                    _TempData9 . SetTopLeft ( 204 , 175 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempData9 . ShapeFont = 2 ;
                    _TempData9 . SetBottomRight ( 533 , 327 ) ;
                    // On 1272/1273 the port field spans x 409 to 533 and y 291 to 327.
                    _TempData9 . SetTopLeft ( 409 , 291 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempData9 . ShapeFont = 2 ;
                    _TempData9 . SetBottomRight ( 502 , 423 ) ;
                    // On 1281 the port field spans x 378 to 502 and y 387 to 423.
                    _TempData9 . SetTopLeft ( 378 , 387 ) ;

                }
                else
                {

                    _TempData9 . ShapeFont = 1 ;
                    _TempData9 . SetBottomRight ( 166 , 175 ) ;
                    // The fallback port field spans x 102 to 166 and y 155 to 175. That is 64 by
                    // 20, as on 1242/1243, and it starts at the rectangles' left edge of x 102.
                    _TempData9 . SetTopLeft ( 102 , 155 ) ;

                }
            }
            _TempData9 . SetTextColor ( System.Drawing.Color . Black ) ;
            // The port field holds five digits, enough for the largest port number, 65535. The
            // address fields hold three.
            _TempData9 . NumberOfDigits = 5 ;
            // The task setup receives the same popup and screen numbers as the address fields,
            // together with object number 13.
            _TempData9 . SetTasksForFactoryScreenObject ( _TempData9 . PopUpScreenNumber , _TempData9 . ScreenNumber , _TempData9 . ObjectNumber ) ;
            _TempData9 . SetTotalSize ( ) ;
            _TempData9 . _shapeZLevel = ( 37 ) ;
            _TempData9 . Draw ( _TempGraphics ) ;
            // The Confirm and System Setup Menu buttons share one template and differ only in
            // caption, coordinates and z-level.
            _TempScreenButton8954 = new BitWizard ( ) ;
            _screenShapes . Add ( _TempScreenButton8954 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . BITBUTTON ;
            _TempScreenButton8954 . SetDefaultProperties ( ) ;
            _TempScreenButton8954 . ShapeName = "Bit Button" ;
            _TempScreenButton8954 . Simulation = "On" ;
            _TempScreenButton8954 . FBTag = false ;
            _TempScreenButton8954 . _shapeID = DrawingObjects . BITBUTTON ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    // The confirm button sits at the bottom left and the menu button at the bottom
                    // right. On 1242/1243 they span y 229 to 267 and y 225 to 267, below the
                    // conflict message.
                    _TempScreenButton8954 . SetBottomRight ( 85 , 267 ) ;
                    _TempScreenButton8954 . SetTopLeft ( 7 , 229 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempScreenButton8954 . SetBottomRight ( 150 , 472 ) ;
                    // On 1272/1273 the Confirm button spans x 10 to 150 and y 397 to 472, the same
                    // vertical span as the menu button at x 549 to 789.
                    _TempScreenButton8954 . SetTopLeft ( 10 , 397 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempScreenButton8954 . SetBottomRight ( 146 , 595 ) ;
                    // On 1281 the Confirm button spans x 6 to 146 and y 520 to 595, level with the
                    // menu button at x 486 to 794.
                    _TempScreenButton8954 . SetTopLeft ( 6 , 520 ) ;
                }
                else
                {
                    _TempScreenButton8954 . SetBottomRight ( 84 , 237 ) ;
                    // The fallback Confirm button spans x 4 to 84 and y 213 to 237. The menu
                    // button spans y 210 to 237, so the bottoms align.
                    _TempScreenButton8954 . SetTopLeft ( 4 , 213 ) ;
                }
            }
            _TempScreenButton8954 . OnTextBorderStyle = RectBorderStyle . Raised ;
            _TempScreenButton8954 . ButtonStyle = 2 ;
            // SetBitButtonValues gets the caption and the product id, after ButtonStyle 2 has been
            // assigned.
            _TempScreenButton8954 . SetBitButtonValues ( "Confirm" , piProductId ) ;
            _TempScreenButton8954 . SetFillColor ( System.Drawing.Color . Black ) ;
            _TempScreenButton8954 . LblPosition = 0 ;
            _TempScreenButton8954 . LanguageIndex = 0 ;
            _TempScreenButton8954 . _shapeZLevel = ( 38 ) ;
            _TempScreenButton8954 . Draw ( _TempGraphics ) ;
            // The menu button repeats the Confirm button's template at the right side of the page.
            _TempScreenButton2 = new BitWizard ( ) ;
            _screenShapes . Add ( _TempScreenButton2 ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . BITBUTTON ;
            _TempScreenButton2 . SetDefaultProperties ( ) ;
            _TempScreenButton2 . ShapeName = "Bit Button" ;
            _TempScreenButton2 . Simulation = "On" ;
            _TempScreenButton2 . FBTag = false ;
            _TempScreenButton2 . _shapeID = DrawingObjects . BITBUTTON ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempScreenButton2 . SetBottomRight ( 473 , 267 ) ;
                    // On 1242/1243 the menu button spans x 310 to 473, 163 wide, against the
                    // Confirm button's 78 (7 to 85).
                    _TempScreenButton2 . SetTopLeft ( 310 , 225 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempScreenButton2 . SetBottomRight ( 789 , 472 ) ;
                    _TempScreenButton2 . SetTopLeft ( 549 , 397 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempScreenButton2 . SetBottomRight ( 794 , 595 ) ;
                    _TempScreenButton2 . SetTopLeft ( 486 , 520 ) ;

                }
                else
                {
                    _TempScreenButton2 . SetBottomRight ( 316 , 237 ) ;
                    _TempScreenButton2 . SetTopLeft ( 199 , 210 ) ;
                }
            }
            _TempScreenButton2 . OnTextBorderStyle = RectBorderStyle . Raised ;
            _TempScreenButton2 . ButtonStyle = 2 ;
            _TempScreenButton2 . SetBitButtonValues ( "System Setup Menu" , piProductId ) ;
            _TempScreenButton2 . SetFillColor ( System.Drawing.Color . Black ) ;
            _TempScreenButton2 . LblPosition = 0 ;
            _TempScreenButton2 . LanguageIndex = 0 ;
            _TempScreenButton2 . _shapeZLevel = ( 39 ) ;
            _TempScreenButton2 . Draw ( _TempGraphics ) ;
            // The message display follows its own order: border, flash setting and colors first,
            // then placement, then the range/text pairs, and SetTotalSize only after the pairs are
            // filled.
            _TempText = new RegisterTextDisplayData ( ) ;
            _screenShapes . Add ( _TempText ) ;
            ((Shape)_screenShapes [ _screenShapes . Count - 1 ]) . _shapeID = DrawingObjects . DISPLAYDATAREGISTERTEXT ;
            _TempText . ShapeBorder = 0 ;
            _TempText . FlashAnimation = false ;
            // Flashing is turned off here, so the scroll speed value only stands as a stored
            // setting for this display.
            _TempText . FlashScrollSpeed = 129 ;
            // The message background is 26 with foreground 48 on color products. Monochrome
            // product 3801 gets 3, and every other monochrome product gets 15. The 3801 test runs
            // only after the color test fails, so a color-capable 3801 takes the first branch.
            if ( CommonConstants . IsProductSupportsColor ( piProductId ) )
            {
                _TempText . ShapeBgColor = 26 ;
                // ShapeFgColor is assigned only on color products. The monochrome branches set the
                // background alone.
                _TempText . ShapeFgColor = 48 ;
            }
            else if ( piProductId == 3801 )
            {
                _TempText . ShapeBgColor = 3 ;
            }
            else
            {
                _TempText . ShapeBgColor = 15 ;
            }
            _TempText . _shapeID = DrawingObjects . DISPLAYDATAREGISTERTEXT ;
            if ( ( CommonConstants . IsProductCompatibleWith4035 ( piProductId ) ) || ( CommonConstants . IsProductCompatibleWith4057 ( piProductId ) ) )
            {
                if ( CommonConstants . ProductIdentifier == 1242 || CommonConstants . ProductIdentifier == 1243 )
                {
                    _TempText . ShapeFont = 1 ;
                    _TempText . SetBottomRight ( 423 , 223 ) ;
                    // On 1242/1243 the message spans x 39 to 423 and y 207 to 223, between the
                    // last divider at 200 and the buttons starting at 225.
                    _TempText . SetTopLeft ( 39 , 207 ) ;
                }
                else if ( CommonConstants . ProductIdentifier == 1272 || CommonConstants . ProductIdentifier == 1273 )
                {
                    _TempText . ShapeFont = 2 ;
                    _TempText . SetBottomRight ( 786 , 379 ) ;
                    // On 1272/1273 the message spans x 18 to 786 and y 347 to 379, between the
                    // last divider at 332 and the buttons starting at 397.
                    _TempText . SetTopLeft ( 18 , 347 ) ;

                }
                else if ( CommonConstants . ProductIdentifier == 1281 )
                {
                    _TempText . ShapeFont = 2 ;
                    _TempText . SetBottomRight ( 781 , 484 ) ;
                    // On 1281 the message spans x 13 to 781 and y 452 to 484, between the last
                    // divider at 434 and the buttons starting at 520.
                    _TempText . SetTopLeft ( 13 , 452 ) ;

                }
                else
                {
                    // The fallback message uses font 0 and spans x 62 to 258 and y 191 to 204,
                    // between the last divider at 180 and the menu button starting at 210.
                    _TempText . ShapeFont = 0 ;
                    _TempText . SetBottomRight ( 258 , 204 ) ;
                    _TempText . SetTopLeft ( 62 , 191 ) ;
                }
            }
            // The message display maps a register value to a text through range/text pairs. There
            // are two pairs: pair 0 holds an empty text and pair 1 holds the conflict message.
            // LowLimit and HighLimit both come from obj, so each range covers exactly one value.
            _TempText . TotalNoOfPairsOfRangeAndTexts = 2 ;
            // Text is a jagged array with one byte array per pair. Its outer size must equal
            // TotalNoOfPairsOfRangeAndTexts set just above.
            _TempText . Text = new Byte [ 2 ] [ ] ;
            // ASCIIEncoding turns every character outside the ASCII range into '?'. Message texts
            // must stay plain ASCII to appear as written.
            System . Text . ASCIIEncoding _TempEncoding = new System . Text . ASCIIEncoding ( ) ;
            _TempText . Text [ 0 ] = _TempEncoding . GetBytes ( "" ) ;
            // This message is 32 ASCII bytes, so its length entry is 32 and its pair byte count is
            // 40.
            _TempText . Text [ 1 ] = _TempEncoding . GetBytes ( "IP Conflict!!! Change IP Address" ) ;
            // Every per-pair array is sized from Text.Length, which gives each pair its own
            // length, byte count, low limit and high limit slot.
            _TempText . LenOfText = new byte [ _TempText . Text . Length ] ;
            // The cast to Byte keeps only the low 8 bits, so a text of 256 bytes or more would
            // record a wrong length without an error. The 247-byte bound enforced by
            // Convert.ToByte below is the tighter limit in practice.
            _TempText . LenOfText [ 0 ] = ( Byte ) ( _TempText . Text [ 0 ] . Length ) ;
            // LenOfText[1] is 32, the byte length of the conflict message. With ASCIIEncoding each
            // character becomes one byte.
            _TempText . LenOfText [ 1 ] = ( Byte ) ( _TempText . Text [ 1 ] . Length ) ;
            // ValueOfBytesForEachPair is sized here but filled only inside the loop below.
            _TempText . ValueOfBytesForEachPair = new byte [ _TempText . Text . Length ] ;
            // The limits are uint arrays, matching the UInt32 values in obj that are copied into
            // them.
            _TempText . LowLimit = new uint [ _TempText . Text . Length ] ;
            _TempText . HighLimit = new uint [ _TempText . Text . Length ] ;
            // The loop bound is the pair count taken from Text. Adding a pair therefore means
            // growing Text and obj together; LenOfText, ValueOfBytesForEachPair and the limit
            // arrays follow automatically because they are sized from Text.
            for ( int W = 0 ; W < _TempText . ValueOfBytesForEachPair . Length ; W ++ )
            {
                // Each pair's byte count is 8 plus the length of its text, and 8 is the size of
                // one uint LowLimit plus one uint HighLimit. For the 32-byte conflict message this
                // gives 40. Convert.ToByte throws OverflowException above 255, so any text longer
                // than 247 bytes fails here.
                _TempText . ValueOfBytesForEachPair [ W ] = System . Convert . ToByte ( 8 + _TempText . LenOfText [ W ] ) ;
                // Worked trace: for W = 0 the loop stores LowLimit 0 and HighLimit 0, and for W =
                // 1 it stores 1 and 1 with a byte count of 8 + 32 = 40.
                _TempText . LowLimit [ W ] = obj [ W ] ;
                _TempText . HighLimit [ W ] = obj [ W ] ;
            }
            // Sizing runs once every pair array is filled. It is the last setting before the
            // z-level and Draw.
            _TempText . SetTotalSize ( ) ;
            _TempText . _shapeZLevel = ( 40 ) ;
            // This is the last Draw into the temporary Graphics before it is disposed.
            _TempText . Draw ( _TempGraphics ) ;
            // The Graphics is released after the last Draw call, and no shape in the list keeps a
            // reference to it.
            _TempGraphics . Dispose ( ) ;
        }
    }
}
