/*
 * Reads one screen's object records from an open project file stream and turns each record into a
 * shape in _screenShapes. Each record is a fixed binary header followed by type-specific data; the
 * header is adjusted, then handed to a chain of readers that advance the same stream. After the
 * object loop, the method flags grouping, sets screen background colours, reads tasks and
 * per-screen keys, rebuilds groups and reorders data-entry objects. The stream position is the
 * shared state, so every reader must be called in record order and leave the stream where the next
 * one starts. The file also seeds default password-screen keys, pushes language text and IDs into
 * shapes, and swaps overlapping shapes in z order.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using ExpansionConfiguration;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Management;
using System.Runtime.InteropServices.ComTypes;

namespace ClassList
{
    public partial class Screen
    {
        // New function for 734 product line to retrieve shape information
        public void ReadScreenObjects_Prizm(FileStream pFilestream, int pObjectCount, Int16 pProductID)
        {
            //serialize header object
            Shape.EV3Shape sta = new Shape.EV3Shape();

            // The header instance serves only to size the buffer. The buffer is reused for every
            // record's header and is later passed to ReadGroupObjectInfo.
            byte[] bytBuffer = new byte[Marshal.SizeOf(sta)];
            // blnGroup becomes true once any object carries a chained-object number of zero or
            // more. chainedobject keeps the highest ChainedObjectNumber seen. j is declared here
            // because both loops use it and the picture path embeds it.
            bool blnGroup = false;
            int chainedobject = 0;
            int j = 0;

            // Records are processed in file order, so the list index and z level of each shape
            // follow that order.
            for (j = 0; j < pObjectCount; j++)
            {
                // lngFileStartPos marks where this record's header began; it is used after the
                // readers run to measure how far the stream moved.
                long lngFileStartPos, lngFileCurrPos, lngObjectSize;
                long lngLocalObjectPos;
                lngFileStartPos = pFilestream.Position;
                pFilestream.Read(bytBuffer, 0, bytBuffer.Length);
                // RawDeserialize maps the raw header bytes onto the header layout. Every
                // adjustment below changes this value before any shape is built from it.
                sta = (Shape.EV3Shape)CommonConstants.RawDeserialize(bytBuffer, sta.GetType());

                // Fixed-grid products store corners in grid cells, and this scales them to pixels.
                // With a grid width of 6, a cell X of 3 becomes pixel 18. Convert.ToInt16 throws
                // if a scaled value leaves the Int16 range.
                if (CommonConstants.IsFixedGridSizeProduct(Convert.ToInt32(pProductID)) == true)
                {
                    sta._TopLeftX = Convert.ToInt16(sta._TopLeftX * CommonConstants.FixedGridWidth);
                    sta._TopLeftY = Convert.ToInt16(sta._TopLeftY * CommonConstants.FixedGridHeight);
                    sta._BottomRightX = Convert.ToInt16(sta._BottomRightX * CommonConstants.FixedGridWidth);
                    sta._BottomRightY = Convert.ToInt16(sta._BottomRightY * CommonConstants.FixedGridHeight);
                }
                // The six rectangle kinds have their bottom-right corner grown so the stored
                // corner covers the drawn border. Each growth happens only while the point stays
                // inside the display's right and bottom limits.
                if (sta._ObjectType == Convert.ToInt16(DrawingObjects.RECTANGLE) || sta._ObjectType == Convert.ToInt16(DrawingObjects.FILLEDRECTANGLE) || sta._ObjectType == Convert.ToInt16(DrawingObjects.RoundRect) || sta._ObjectType == Convert.ToInt16(DrawingObjects.FilledRoundRect) || sta._ObjectType == Convert.ToInt16(DrawingObjects.ROUNDDEGREE) || sta._ObjectType == Convert.ToInt16(DrawingObjects.FILLEDROUNDDEGREE))
                {
                    // Thickness 3 adds 2 to X and 1 to Y. The guard keeps X at or below XPOINT2 -
                    // 1. For example, with XPOINT2 at 320, an X of 317 becomes 319, while an X of
                    // 318 is left unchanged.
                    if (sta._Thickness == 3)
                    {
                        //Adjustment for the 3px border and the bottom right point
                        if (sta._BottomRightX < (int)CommonConstants.PrizmDispalySize.XPOINT2 - 2) sta._BottomRightX = (short)(sta._BottomRightX + 2 );
                        // The Y growth for every thickness is 1, capped the same way against
                        // YPOINT2 - 1.
                        if (sta._BottomRightY < (int)CommonConstants.PrizmDispalySize.YPOINT2 - 1) sta._BottomRightY = (short)(sta._BottomRightY + 1 );
                    }
                    else if (sta._Thickness == 1)
                    {
                        //Adjustment for the bottom right point
                        if (sta._BottomRightX < (int)CommonConstants.PrizmDispalySize.XPOINT2 - 1 ) sta._BottomRightX = (short)(sta._BottomRightX + 1 );
                        // For thickness 1, a corner of (100, 50) becomes (101, 51) when both are
                        // under their display limits minus one.
                        if (sta._BottomRightY < (int)CommonConstants.PrizmDispalySize.YPOINT2 - 1 ) sta._BottomRightY = (short)(sta._BottomRightY + 1 );
                    }
                    else
                    {
                        //Adjustment for the bottom right point
                        if (sta._BottomRightX < (int)CommonConstants.PrizmDispalySize.XPOINT2 - 1 ) sta._BottomRightX = (short)(sta._BottomRightX + 1 );
                        // Every thickness other than 3 gets the same one-pixel growth on both axes
                        // as thickness 1.
                        if (sta._BottomRightY < (int)CommonConstants.PrizmDispalySize.YPOINT2 - 1 ) sta._BottomRightY = (short)(sta._BottomRightY + 1 );
                    }
                }
                // Colour reversal runs first, so the monochrome remapping below tests the already
                // reversed bytes.
                if (CommonConstants.ProductDataInfo.IsColorReverse == true)
                {
                    sta._BGColor = CommonConstants.ReverseByte(sta._BGColor);
                    sta._FGColor = CommonConstants.ReverseByte(sta._FGColor);
                }
                // A two-entry colour table means only indices 0 and 1 are valid, so index 100 is
                // folded to 1. No other out-of-range value is remapped here.
                if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                {
                    if (sta._BGColor == 100)
                        sta._BGColor = 1;
                    if (sta._FGColor == 100)
                        sta._FGColor = 1;
                }
                // These three readers run for every record, before the type-specific branch, and
                // read from the current stream position. Their bytes must therefore come before
                // the type payload in the record.
                ReadStaticObjectInfo(pFilestream, sta);
                ReadBitWizardObjectInfo_Prizm(pFilestream, sta);
                ReadWordWizardObjectInfo_Prizm(pFilestream, sta);
                // Each branch builds a shape from the adjusted header corners, attaches the
                // header, reads that shape's payload and appends it. Some branches append before
                // reading, so if the read throws, the partly read shape is already in the list. A
                // type that matches no branch adds no shape in this step.
                if (sta._ObjectType == Convert.ToInt16(DrawingObjects.BARGRAPH))
                {
                    SingleBargraph pSingleBargraph = new SingleBargraph(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    pSingleBargraph.ev3ScreenObject = sta;
                    this._screenShapes.Add(pSingleBargraph);
                    // Read continues from where the three common readers stopped.
                    pSingleBargraph.Read(pFilestream);

                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.DATE))
                {
                    ClassList.Date date = new ClassList.Date(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);

                    date.ev3ScreenObject = sta;

                    this._screenShapes.Add(date);
                    date.Read(pFilestream);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.TIME))
                {
                    ClassList.Time time = new ClassList.Time(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);

                    time.ev3ScreenObject = sta;

                    this._screenShapes.Add(time);
                    time.Read(pFilestream);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.TEXTWIZARDGRAPHICALTOOL))
                {
                    ClassList.TextWizard pTextwizard = new ClassList.TextWizard(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);

                    pTextwizard.ev3ScreenObject = sta;
                    // The text wizard reads its payload before it is appended.
                    pTextwizard.Read_Prizm(pFilestream);
                    this._screenShapes.Add(pTextwizard);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.TEXTOBJECT))
                {
                    ClassList.TextObject pTextObject = new ClassList.TextObject(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    pTextObject.ev3ScreenObject = sta;
                    pTextObject.Read_Prizm(pFilestream);
                    // Factory screens overwrite the read values with defaults. pProductID is
                    // passed by ref, so any change the call makes carries into the product checks
                    // after the loop.
                    if (_screenType == Convert.ToByte(ClassList.ScreenType.Factory))
                        pTextObject.SetDefaultValuesofTextobject(ref pProductID);
                    this._screenShapes.Add(pTextObject);
                }
                    //Reading the Bargraph Data
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.LISTBOXINTEGER))
                {
                    BarGraph pBarGraph = new BarGraph(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    pBarGraph.ev3ScreenObject = sta;
                    this._screenShapes.Add(pBarGraph);
                    pBarGraph.Read(pFilestream);
                    // getPixelData runs after Read because it depends on the data just read.
                    pBarGraph.getPixelData();
                }
                else if (sta._ObjectType == 96 | sta._ObjectType == 0)
                {
                    string filePath = pFilestream.Name;
                    System.IO.FileInfo info = new System.IO.FileInfo(filePath);
                    // project_path is the folder that holds the project file.
                    string project_path = info.Directory.ToString();

                    string project_path_with_filename = filePath.Substring(filePath.LastIndexOf("\\") + 1);
                    System.IO.FileInfo ex = new System.IO.FileInfo(project_path_with_filename);

                    // This strips the extension, so "demo.abc" gives the project name "demo".
                    string m_projectFile = (project_path_with_filename).Remove(project_path_with_filename.LastIndexOf(ex.Extension));
                    // The substring keeps the leading backslash, which the next line removes,
                    // leaving just the file name.
                    string m_bmpfile_Path = pFilestream.Name.Substring(pFilestream.Name.LastIndexOf('\\'), pFilestream.Name.Length - pFilestream.Name.LastIndexOf('\\'));
                    m_bmpfile_Path = m_bmpfile_Path.Remove(0, 1);
                    // Dropping the last four characters assumes a dot plus a three-letter
                    // extension. For D:\work\demo.abc, screen 2 and record j = 5, the path is
                    // D:\work\demo\Picture\bmp2demo5_T.bmp.
                    string path_file = project_path + @"\" + m_projectFile + @"\" + "Picture" + @"\" + "bmp" + this.ScreenNumber.ToString() + m_bmpfile_Path.Remove(m_bmpfile_Path.Length - 4, 4) + j.ToString() + "_T" + ".bmp";
                    sta._ObjectType = 96;
                    // The record index j is passed in as well, matching the index used in the
                    // bitmap name.
                    AdvancedPicture apicture = new AdvancedPicture(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY, path_file, j);
                    apicture.ev3ScreenObject = sta;
                    apicture.Read_Prizm(pFilestream);
                    this._screenShapes.Add(apicture);
                }

                    //Reading the Shape Information for AnalogMeter
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.ANALOGMETER))
                {
                    ClassList.AnalogMeter analog_meter = new ClassList.AnalogMeter(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    analog_meter.ev3ScreenObject = sta;
                    analog_meter.Read(pFilestream);
                    this._screenShapes.Add(analog_meter);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.SPEEDOMETER))
                {
                    SpeedoMeter speedo_meter = new SpeedoMeter(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    speedo_meter.ev3ScreenObject = sta;
                    speedo_meter.Read(pFilestream);
                    this._screenShapes.Add(speedo_meter);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.DISPLAYDATA))
                {
                    ClassList.Keypad keypad = new Keypad(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);

                    keypad.ev3ScreenObject = sta;
                    keypad.Read(pFilestream);
                    this._screenShapes.Add(keypad);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.TREND))
                {
                    ClassList.Trend trend = new ClassList.Trend(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    trend.ev3ScreenObject = sta;
                    this._screenShapes.Add(trend);
                    trend.Read(pFilestream);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.HISTORICALTRENDS))
                {
                    ClassList.HistoricalTrend historicalTrend = new ClassList.HistoricalTrend(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    historicalTrend.ev3ScreenObject = sta;
                    this._screenShapes.Add(historicalTrend);
                    historicalTrend.Read(pFilestream);
                    // The screen remembers that a historical trend was loaded so code outside this
                    // method can check for it.
                    _isHistoricalTrendPresent = true;
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.ALARM))
                {
                    ClassList.NewAlarmWindow AlarmWindow = new ClassList.NewAlarmWindow(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    AlarmWindow.ev3ScreenObject = sta;
                    AlarmWindow.Read_Prizm(pFilestream);
                    this._screenShapes.Add(AlarmWindow);
                }
                //Reading the Shape Information for AdvanceSecurityObject
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.PASSWORDOBJECT))
                {
                    KeypadPassword keypadpassword = new KeypadPassword(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    keypadpassword.ev3ScreenObject = sta;
                    keypadpassword.Read(pFilestream);
                    this._screenShapes.Add(keypadpassword);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.PASSWORD_EDIT))
                {
                    EditPassword editpassword = new EditPassword(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    editpassword.ev3ScreenObject = sta;
                    editpassword.Read(pFilestream);
                    this._screenShapes.Add(editpassword);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.ASCIIKEYPAD))
                {
                    AsciiKeypad pAsciiKeypad = new AsciiKeypad(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    pAsciiKeypad.ev3ScreenObject = sta;
                    pAsciiKeypad.Read(pFilestream);
                    this._screenShapes.Add(pAsciiKeypad);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.CUSTOMKEYPAD))
                {
                    CustomKeypad pCustomKeypad = new CustomKeypad(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    pCustomKeypad.ev3ScreenObject = sta;
                    pCustomKeypad.Read(pFilestream);
                    this._screenShapes.Add(pCustomKeypad);
                }
                //Reding the Shape Information for KeyPad With Tag
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.KEYPADWITHTAG))
                {
                    ClassList.KeypadWithTag keypadwithtag = new ClassList.KeypadWithTag(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    keypadwithtag.ev3ScreenObject = sta;
                    keypadwithtag.Read(pFilestream);
                    this._screenShapes.Add(keypadwithtag);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.POLYLINE))
                {
                    // A polyline is built without corners; its geometry comes from its own Read.
                    ClassList.PolyLine pPolyline = new ClassList.PolyLine();
                    pPolyline.ev3ScreenObject = sta;
                    pPolyline.Read(pFilestream);
                    this._screenShapes.Add(pPolyline);
                    // The selection is cleared, set to just the new shape, and cleared again
                    // afterwards. Screen_DoubleClick therefore acts on this one shape, and no
                    // selection remains once loading finishes.
                    _screenSelectedShapes.Clear();
                    this._screenSelectedShapes.Add(this._screenShapes.Count - 1);

                    Screen_DoubleClick();

                    _screenSelectedShapes.Clear();
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.FILLEDPOLYNODE))
                {
                    ClassList.Polygon pPolygon = new ClassList.Polygon();
                    pPolygon.ev3ScreenObject = sta;
                    pPolygon.Read(pFilestream);
                    this._screenShapes.Add(pPolygon);
                    // The polygon gets the same single-shape selection around Screen_DoubleClick
                    // as the polyline.
                    _screenSelectedShapes.Clear();
                    this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
                    Screen_DoubleClick();
                    _screenSelectedShapes.Clear();
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.DRAW_ARC))
                {
                    ClassList.Arc pArc = new ClassList.Arc(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    pArc.ev3ScreenObject = sta;
                    pArc.Read(pFilestream);
                    this._screenShapes.Add(pArc);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.DRAW_PIE))
                {
                    ClassList.Pie pPie = new ClassList.Pie(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    pPie.ev3ScreenObject = sta;
                    pPie.Read(pFilestream);
                    this._screenShapes.Add(pPie);
                }
                else if (sta._ObjectType == Convert.ToInt16(DrawingObjects.XYTREND))
                {
                    ClassList.XYTrend xytrend = new ClassList.XYTrend(sta._TopLeftX, sta._TopLeftY, sta._BottomRightX, sta._BottomRightY);
                    xytrend.ev3ScreenObject = sta;
                    this._screenShapes.Add(xytrend);
                    xytrend.Read(pFilestream);
                }
                // These two readers also run for every record, after the type payload, so their
                // data sits at the end of the record.
                ReadDisplayDataObjectInfo(pFilestream, sta);
                ReadDataEntryObjectInfo(pFilestream, sta);
                //Arranges z level for 860 screen info
                (_screenShapes[_screenShapes.Count - 1] as Shape)._shapeZLevel = _screenShapes.Count;

                //adjust position for popup screen object
                //for optimizing the build, i.e. reduce the build time,
                //modified Prizm3ScreenHeader structure to Prizm3ScreenStructure
                //by removing the similar and unoptimized variables like
                //_TopLeftX->From structure use "Prizm3ScreenStructure._TopLeftX"
                //_TopLeftY->From structure use "Prizm3ScreenStructure._TopLeftY"
                //So forth...
                if (Prizm3ScreenStructure._BasePopupType == 1)//this function is only for popup screens
                {
                    // The rectangle test adds TempBorderDiff before checking against the popup
                    // origin. For example, with TL.X at 98, a border difference of 2 and a popup
                    // left of 100, the test gives 0 and passes, so TL.X becomes -2. Other shapes
                    // must have TL at or beyond the popup origin on both axes. A shape that fails
                    // its test keeps its coordinates and gets no PopUpScreenLeft or
                    // PopUpScreenTop.
                    if (sta._ObjectType == Convert.ToInt16(DrawingObjects.RECTANGLE) || sta._ObjectType == Convert.ToInt16(DrawingObjects.RoundRect) || sta._ObjectType == Convert.ToInt16(DrawingObjects.ROUNDDEGREE) || sta._ObjectType == Convert.ToInt16(DrawingObjects.FILLEDRECTANGLE) || sta._ObjectType == Convert.ToInt16(DrawingObjects.FilledRoundRect) || sta._ObjectType == Convert.ToInt16(DrawingObjects.FILLEDROUNDDEGREE))
                    {
                        //both the points of these screen object are already shifted by (pwidth/2 - pRealtopLeftXpoint)
                        //but lower border is in negative area so bring that point in screen area by subtracting pwidth (the distance added)
                        //upper boundaries are already in postive area
                        //subtract extra offset of border, these objects are having thickness 3

                        //then again shift position using offset of popup screen w.r.t. main screen

                        if (((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.X + ((Shape)_screenShapes[_screenShapes.Count - 1]).TempBorderDiff - Prizm3ScreenStructure._TopLeftX >= 0 && ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.Y + ((Shape)_screenShapes[_screenShapes.Count - 1]).TempBorderDiff - Prizm3ScreenStructure._TopLeftY >= 0)
                        {
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL = new Point(((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeBR = new Point(((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                        }
                    }
                    else
                    {
                        //both points of these objects are already shifted down to  upperboundary>=0 bet lower
                        //may be in positive or negative area so besure of it

                        if (((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX >= 0 && ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY >= 0)
                        {
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL = new Point(((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeBR = new Point(((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[_screenShapes.Count - 1]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;
                            ((Shape)_screenShapes[_screenShapes.Count - 1]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                        }
                    }
                }
                lngLocalObjectPos = sta._ScreenObjectSize;
                lngFileCurrPos = pFilestream.Position;
                // lngObjectSize is how far the stream went past the declared object size plus 4.
                // With a start of 1000, an object size of 60 and an end of 1080, the overshoot is
                // 16.
                lngObjectSize = lngFileCurrPos - lngFileStartPos - lngLocalObjectPos - 4;

                //Return to the end of the object if data was written after the end of
                // the object.
                if (sta._ObjectType == Convert.ToInt16(DrawingObjects.KEYPAD))
                {
                    // Only KEYPAD records are realigned, moving back by the overshoot, for example
                    // from 1080 to 1064. A negative overshoot moves the stream forward instead.
                    pFilestream.Position = pFilestream.Position - lngObjectSize;
                }
            }
            // Check if the grouping is to be done.
            for (j = 0; j < pObjectCount; j++)
            {
                // This loop indexes _screenShapes by record number. It relies on the list holding
                // exactly one shape per record, in record order, starting at index 0.
                if (((Shape)_screenShapes[j]).ev3ScreenObject._NumberOfAnotherChainedObject >= 0)
                {
                    // The group flag comes from the header's chained count, while the maximum is
                    // taken from the shape's ChainedObjectNumber.
                    blnGroup = true;
                    if (chainedobject < ((Shape)_screenShapes[j]).ChainedObjectNumber)
                        chainedobject = ((Shape)_screenShapes[j]).ChainedObjectNumber;
                }

                //ScreenNumber will be equal to zero if we are in edit mode otherwise it will be greater than zero if we are in view mode 
                if (_screenPrizm3.usScreenNumber > 0)
                {
                    // Bit lamps get the screen background as an RGB colour looked up from the
                    // colour table row. Word buttons and word lamps get the raw colour index
                    // instead. Other overlap-restricted shapes not in the exclusion list are
                    // treated as bit wizards and get the RGB colour.
                    if ((_screenShapes[j] as Shape)._shapeID == DrawingObjects.BITLAMP) (_screenShapes[j] as BitWizard).ScreenBGColor = System.Drawing.Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 0]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 1]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 2]));
                    else if ((_screenShapes[j] as Shape)._shapeID == DrawingObjects.WORDBUTTON) (_screenShapes[j] as WordWizard).ScreenBackGroundColor = _screenPrizm3._ScreenBgColorIndex;
                    else if ((_screenShapes[j] as Shape)._shapeID == DrawingObjects.WORDLAMP) (_screenShapes[j] as WordWizard).ScreenBackGroundColor = _screenPrizm3._ScreenBgColorIndex;
                    else if ((_screenShapes[j] as Shape).IsShapeTypeisNotAllowedOverlappedobjects() &&
                        (((_screenShapes[j] as Shape)._shapeID != DrawingObjects.TREND) && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.KEYPAD & (_screenShapes[j] as Shape)._shapeID != DrawingObjects.HISTORICALTRENDS
                        && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.DISPLAYDATACOIL && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.DISPLAYDATAREGISTER && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.ASCIIKEYPAD
                        && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.DATAENTRYCOIL && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.DATAENTRYREGISTER && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.TEXTWIZARD
                        && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.TEXTOBJECT && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.DISPLAYDATAREGISTERTEXT && (_screenShapes[j] as Shape)._shapeID != DrawingObjects.ALARM))
                        (_screenShapes[j] as BitWizard).ScreenBGColor = System.Drawing.Color.FromArgb(Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 0]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 1]), Convert.ToInt32(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 2]));
                }
            }
            //Read the tasks data.

            ReadScreenTasksListInfo(pFilestream);

            // The task list is read first, then one of three key layouts is chosen by product.
            // Keypad-only products read full keys. Touchscreen and hybrid products read keys and
            // then realign. All others read per-object task info instead.
            if (pProductID == (int)DeviceList.CO775v || pProductID == (int)DeviceList.CO758
                || CommonConstants.IsProductSupportsKeypadOnly(pProductID) == true)
                ReadScreenKeys(pFilestream);
            else if (pProductID == (int)DeviceList.CO821 || pProductID == (int)DeviceList.CO730
                || pProductID == (int)DeviceList.CO815 || pProductID == (int)DeviceList.CO814
                || pProductID == (int)DeviceList.CO720 || pProductID == (int)DeviceList.CO730
                || pProductID == (int)DeviceList.CO_EZ_5706 || pProductID == (int)DeviceList.CO_EZ_5707
                || pProductID == (int)DeviceList.CO_EZ_5708 || pProductID == (int)DeviceList.CO_EZ_5709
                || pProductID == (int)DeviceList.CO_EZ_5710 || pProductID == (int)DeviceList.CO_EZ_5711
                || pProductID == (int)DeviceList.CO_EZ_5712 || pProductID == (int)DeviceList.CO_EZ_5713
                || CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) == true
                || CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID) == true)
            {
                //Screeen keys are not supported for hbplc only project and hb project
                long lngFilepHeaderStart = pFilestream.Position;
                // The key block has a declared size, _ScreenKeysSize, and the stream is forced to
                // end exactly there.
                ReadScreenKeysFor720(pFilestream);
                //if Screen keys are configured
                //fill extra bytes(if blank buts of Screen keys) to avoid shifting of file pointer
                if (_screenPrizm3._ScreenKeysSize != pFilestream.Position - lngFilepHeaderStart)
                {
                    // This sets the position to start + _ScreenKeysSize. With a start of 5000 and
                    // a size of 40, an end of 5056 moves back to 5040, and an end of 5030 moves
                    // forward to 5040.
                    pFilestream.Position = pFilestream.Position - (pFilestream.Position - lngFilepHeaderStart - _screenPrizm3._ScreenKeysSize);
                }
            }
            else
                ReadTaskInfoOfScreenObjects(pFilestream);

            // Groups are rebuilt only after every shape has been loaded, using the flag and
            // highest chain number gathered above.
            ReadGroupObjectInfo(blnGroup, chainedobject, bytBuffer);
            // Z-order swapping runs last, so it sees the final list including groups.
            ArrangeZOrderForDataEntry();
        }
        /// <summary>
        /// This Method Reads all keys Configuration.
        /// </summary>
        /// <param name="pFileStream"></param>
        private void ReadScreenKeys(FileStream pFileStream)
        {
            // One key is read per local function key. Reading through index i reaches the key just
            // added only while the list starts empty.
            for (int i = 0; i < _screenPrizm3._NoOfLocalFunctionKeys; i++)
            {
                _screenScreenKeys.Add(new GlobalKeys());
                _screenScreenKeys[i].ReadKeys(pFileStream);

            }
        }
        /// <summary>
        /// This Method Reads only the Total Keys that are configured.
        /// </summary>
        /// <param name="pFileStream"></param>
        private void ReadScreenKeysFor720(FileStream pFileStream)
        {
            for (int i = 0; i < _screenPrizm3._NoOfLocalFunctionKeys; i++)
            {
                // When _HBNoOfObectAndScreenType is above zero, each key is read into a throwaway
                // object. This consumes its bytes so the stream stays aligned, but nothing is
                // stored.
                if (_screenPrizm3._HBNoOfObectAndScreenType > 0)
                {
                    GlobalKeys hbkeys = new GlobalKeys();
                    hbkeys.ReadKeys(pFileStream);
                }
                else
                {
                    _screenScreenKeys.Add(new GlobalKeys());
                    // Like ReadScreenKeys, this uses index i and so expects the key list to start
                    // empty.
                    _screenScreenKeys[i].ReadKeys(pFileStream);
                }
            }
        }
        /// <summary>
        /// New method added for password screen in CO766 screen only. 
        /// *for default screen key task
        /// </summary>
        public void CreateDefaultScreenKeyTaskForPasswordScreen()
        {
            //default task will be added for cornet32 for screen level key task only
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyOne, (byte)CornetKeyCode.SK6));
            // Sixteen keys are appended. SK6 to SK11 carry digits 1 to 4, abort and clear. SK14 to
            // SK23 carry digits 5 to 9, sign-and-zero, cancel, accept, increment and decrement.
            // SK12 and SK13 get no task.
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyTwo, (byte)CornetKeyCode.SK7));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyThree, (byte)CornetKeyCode.SK8));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFour, (byte)CornetKeyCode.SK9));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.Abort, (byte)CornetKeyCode.SK10));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.ClearPassword, (byte)CornetKeyCode.SK11));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFive, (byte)CornetKeyCode.SK14));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySix, (byte)CornetKeyCode.SK15));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySeven, (byte)CornetKeyCode.SK16));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyEight, (byte)CornetKeyCode.SK17));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyNine, (byte)CornetKeyCode.SK18));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.SignKeyAndZero, (byte)CornetKeyCode.SK19));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.CancelDataEntry, (byte)CornetKeyCode.SK20));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptPassword, (byte)CornetKeyCode.SK21));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.IncreaseValueByOne, (byte)CornetKeyCode.SK22));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.DecreaseValueByOne, (byte)CornetKeyCode.SK23));

            // The total comes from the list count, so any keys already present before this call
            // are counted too.
            _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
        }



        /// <summary>
        /// method to auto-correct the screen to specific language
        /// </summary>
        public void UpdateTextForLanguage()
        {
            // Every shape except lines and groups is treated as Rectangular and asked to apply the
            // language text. ScreenFlag is set once any call reports true and is never reset here.
            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                if ((this._screenShapes[i] as Shape)._shapeID != DrawingObjects.LINE &&
               (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.GROUP)
                {
                    if ((this._screenShapes[i] as Rectangular).SetlangaugeText() == true)
                        ScreenFlag = true;
                }
                else if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.GROUP)
                {
                    // Only one level of group nesting is walked, and lines inside a group are
                    // skipped.
                    for (int j = 0; j < (this._screenShapes[i] as Group).ShapesInGroup.Count; j++)
                    {
                        /*
                            Returning those objects only with 
                                        linear Radial Alram window its object type is group
                                        in such screen the test screen is shifting
                                        so returning those objcts only
                        */
                        if ((((this._screenShapes[i] as Group).ShapesInGroup[j]) as Shape)._shapeID != DrawingObjects.LINE)
                        {
                            // A true result from any group member also sets ScreenFlag.
                            if (((this._screenShapes[i] as Group).ShapesInGroup[j] as Rectangular).SetlangaugeText() == true)
                                ScreenFlag = true;
                        }
                    }
                }

            }
        }

        //allow in process download with language change 
        public void SetLanguageID(List<CommonConstants.LanguageInformation> pLanguageInfoList)
        {


            // This uses the same walk as UpdateTextForLanguage: top-level non-line, non-group
            // shapes plus the non-line members of each top-level group.
            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                if ((this._screenShapes[i] as Shape)._shapeID != DrawingObjects.LINE &&
                    (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.GROUP)
                {
                    (this._screenShapes[i] as Rectangular).SetLanguageID(pLanguageInfoList);
                }
                else if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.GROUP)
                {
                    // Group members are reached one level deep only.
                    for (int j = 0; j < (this._screenShapes[i] as Group).ShapesInGroup.Count; j++)
                    {
                        if ((((this._screenShapes[i] as Group).ShapesInGroup[j]) as Shape)._shapeID != DrawingObjects.LINE)
                        {
                            ((this._screenShapes[i] as Group).ShapesInGroup[j] as Rectangular).SetLanguageID(pLanguageInfoList);
                        }
                    }
                }

            }
        }




        /// <summary>
        /// For each data-entry coil, data-entry register or group, this asks the overload for an
        /// overlapping partner. On a match, it swaps the two shapes' z levels and their list
        /// positions.
        /// </summary>
        private void ArrangeZOrderForDataEntry()
        {
            int iSwap = 0;
            int iSwapWith = 0;
            int pZIndex = 0;
            bool blnZIndexReplaced = false;
            for (int i = 0; i < this._screenShapes.Count; i++)
            {
                if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.DATAENTRYCOIL || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.DATAENTRYREGISTER || (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.GROUP)
                {
                    // iSwap is used only when a match is returned.
                    blnZIndexReplaced = ArrangeZOrderForDataEntry(i, out iSwap);
                    if (blnZIndexReplaced == true)
                    {
                        if (iSwap < this._screenShapes.Count)
                        {
                            iSwapWith = (this._screenShapes[iSwap] as Shape)._shapeZLevel;
                            pZIndex = (this._screenShapes[i] as Shape)._shapeZLevel;
                            Shape pShape = (this._screenShapes[i] as Shape);
                            Shape pSwapShape = (this._screenShapes[iSwap] as Shape);
                            pShape._shapeZLevel = iSwapWith;
                            pSwapShape._shapeZLevel = pZIndex;
                            // Each RemoveAt/Insert pair replaces one slot in place, so indices i
                            // and iSwap stay valid for the second pair. For example, with i = 2 at
                            // z 3 and iSwap = 5 at z 6, the shape from 2 moves to 5 with z 6, and
                            // the shape from 5 moves to 2 with z 3.
                            this._screenShapes.RemoveAt(iSwap);
                            this._screenShapes.Insert(iSwap, pShape);
                            // The shape moved to iSwap is visited again when the loop reaches that
                            // index, so it can be swapped once more.
                            this._screenShapes.RemoveAt(i);
                            this._screenShapes.Insert(i, pSwapShape);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This scans every other shape in list order and returns the first k that shape i should
        /// trade places with.
        /// </summary>
        private bool ArrangeZOrderForDataEntry(int i, out int iSwap)
        {
            // blnZLevelReplaced starts true and is not changed in this method, so the tests below
            // always see it as true.
            bool blnZLevelReplaced = true;
            bool _blnFgroup ;
            for (int k = 0; k < this._screenShapes.Count; k++)
            {
                // A shape is never compared with itself. If shape i is a hide-popup object, every
                // k is skipped and the result is false.
                if (this._screenShapes[i] == this._screenShapes[k] ||
                    (this._screenShapes[i] as Shape)._shapeID == DrawingObjects.HIDEPOPUPSCREEN ||
                    (this._screenShapes[k] as Shape)._shapeID == DrawingObjects.HIDEPOPUPSCREEN) { }
                else
                {
                    // _blnFgroup holds the overlap-restriction test for shape k only, not for
                    // shape i.
                    _blnFgroup = (this._screenShapes[k] as Shape).IsShapeTypeisNotAllowedOverlappedobjects();
                    if ((this._screenShapes[i] as Shape)._shapeID != DrawingObjects.GROUP && (this._screenShapes[k] as Shape)._shapeID != DrawingObjects.GROUP)
                    {
                        // A shape k matches only when it comes after i, whether or not
                        // IsShapeTypeisNotAllowedOverlappedobjects is true for it, and another data
                        // entry never does, so two overlapping entries keep their order. The first
                        // match in list order wins.
                        if (blnZLevelReplaced == true && _blnFgroup == true && i < k
                            && (this._screenShapes[k] as Shape)._shapeID != DrawingObjects.DATAENTRYCOIL
                            && (this._screenShapes[k] as Shape)._shapeID != DrawingObjects.DATAENTRYREGISTER)
                        {
                            // A match needs the two shapes' rectangles to intersect as well as the
                            // type and order checks above.
                            if ((this._screenShapes[i] as Shape).Rectangle().IntersectsWith((this._screenShapes[k] as Shape).Rectangle()))
                            {
                                iSwap = k;
                                return true;
                            }
                        }
                        else if (blnZLevelReplaced == true && _blnFgroup == false)
                        {
                            // For a k that is not overlap-restricted, any later shape qualifies,
                            // including another data entry, as long as the rectangles intersect.
                            if (i < k)
                            {
                                if ((this._screenShapes[i] as Shape).Rectangle().IntersectsWith((this._screenShapes[k] as Shape).Rectangle()))
                                {
                                    iSwap = k;
                                    return true;
                                }
                            }
                        }
                        else if (blnZLevelReplaced == false && _blnFgroup == true)
                        {
                            if (i > k)
                            {
                                if ((this._screenShapes[i] as Shape).Rectangle().IntersectsWith((this._screenShapes[k] as Shape).Rectangle()))
                                {
                                    iSwap = k;
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When either shape is a group, matching is left to
                        // CompilationErrorofGroups, with no check on whether k comes before or
                        // after i.
                        if (CompilationErrorofGroups(i, k) == true)
                        {
                            iSwap = k;
                            return true;
                        }
                    }
                }
            }
            // With no match, iSwap is set to i. The caller ignores it whenever false is returned.
            iSwap = i;
            return false;
        }
    }
}
