/*
 * Reads one screen's object records from a project file stream and rebuilds them as shape objects
 * in _screenShapes. Each record starts with a fixed-size EV3Shape header. The header's coordinates
 * and colours are adjusted for the product, and the static, bit and word wizard readers see it
 * before _ObjectType picks the shape class, whose Read consumes the record body. Display-data and
 * data-entry readers follow, then z-level and popup offsets are set on the newest shape. A second
 * pass sets chain data and screen background colours; product-dependent task and key sections come
 * next, and group and data-entry ordering run last. Every reader advances the same stream, so the
 * call order must match the file layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// The stream must sit at the first object header on entry, and on return it sits after
        /// this screen's task and key data. pProductID chooses grid scaling and which trailing
        /// sections are read. It goes by ref only to the text object default setter.
        /// </summary>
        public void ReadScreenObjects(FileStream pFilestream, int pObjectCount, Int16 pProductID)
        {
            // The default value exists only to size the buffer below and to supply the struct type
            // for RawDeserialize.
            Shape.EV3Shape ev3Shape = default(Shape.EV3Shape);
            // One buffer of the marshalled header size is reused for every record and is later
            // handed to ReadGroupObjectInfo.
            byte[] headerBytes = new byte[Marshal.SizeOf(ev3Shape)];
            bool isChained = false;
            int maxChainNumber = 0;
            int objectIndex = 0;
            while (objectIndex < pObjectCount)
            {
                // The record's start offset, kept for the overread calculation at the end of the
                // iteration.
                long position = pFilestream.Position;
                pFilestream.Read(headerBytes, 0, headerBytes.Length);
                // RawDeserialize maps the raw bytes onto the EV3Shape layout, so the buffer length
                // and the struct layout must agree.
                ev3Shape = (Shape.EV3Shape)CommonConstants.RawDeserialize(headerBytes, ev3Shape.GetType());
                // On fixed-grid products the stored corners count grid cells and are scaled to
                // pixels. For example, column 3 with a grid width of 8 becomes x 24.
                // Convert.ToInt16 throws OverflowException if a product passes 32767.
                if (CommonConstants.IsFixedGridSizeProduct(Convert.ToInt32(pProductID)))
                {
                    ev3Shape._TopLeftX = Convert.ToInt16(ev3Shape._TopLeftX * CommonConstants.FixedGridWidth);
                    ev3Shape._TopLeftY = Convert.ToInt16(ev3Shape._TopLeftY * CommonConstants.FixedGridHeight);
                    ev3Shape._BottomRightX = Convert.ToInt16(ev3Shape._BottomRightX * CommonConstants.FixedGridWidth);
                    ev3Shape._BottomRightY = Convert.ToInt16(ev3Shape._BottomRightY * CommonConstants.FixedGridHeight);
                }
                // The reversal happens before the palette check below, so that check sees the
                // reversed colour bytes.
                if (CommonConstants.ProductDataInfo.IsColorReverse)
                {
                    ev3Shape._BGColor = CommonConstants.ReverseByte(ev3Shape._BGColor);
                    ev3Shape._FGColor = CommonConstants.ReverseByte(ev3Shape._FGColor);
                }
                // With a two-entry palette, a colour value of 100 in either byte becomes index 1.
                // Every other value is left unchanged.
                if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                {
                    if (ev3Shape._BGColor == 100)
                    {
                        ev3Shape._BGColor = 1;
                    }
                    if (ev3Shape._FGColor == 100)
                    {
                        ev3Shape._FGColor = 1;
                    }
                }
                // The three wizard readers run for every record, before the type dispatch, and
                // each receives the header. Their order has to follow the record's byte order.
                this.ReadStaticObjectInfo(pFilestream, ev3Shape);
                this.ReadBitWizardObjectInfo(pFilestream, ev3Shape);
                this.ReadWordWizardObjectInfo(pFilestream, ev3Shape);
                // Each branch builds the shape from the header corners, attaches the header and
                // lets the shape's Read consume its body. Some branches add the shape before Read
                // and some after. Either way it is the last list entry when the readers after the
                // dispatch run.
                if (ev3Shape._ObjectType == 21)
                {
                    SingleBargraph singleBargraph = new SingleBargraph((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    singleBargraph.ev3ScreenObject = ev3Shape;
                    this._screenShapes.Add(singleBargraph);
                    singleBargraph.Read(pFilestream);
                }
                else if (ev3Shape._ObjectType == 8)
                {
                    Date date = new Date((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    date.ev3ScreenObject = ev3Shape;
                    this._screenShapes.Add(date);
                    date.Read(pFilestream);
                }
                else if (ev3Shape._ObjectType == 7)
                {
                    Time time = new Time((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    time.ev3ScreenObject = ev3Shape;
                    this._screenShapes.Add(time);
                    time.Read(pFilestream);
                }
                else if (ev3Shape._ObjectType == 41)
                {
                    TextWizard textWizard = new TextWizard((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    textWizard.ev3ScreenObject = ev3Shape;
                    textWizard.Read(pFilestream);
                    this._screenShapes.Add(textWizard);
                }
                else if (ev3Shape._ObjectType == 1)
                {
                    TextObject textObject = new TextObject((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    textObject.ev3ScreenObject = ev3Shape;
                    textObject.Read(pFilestream);
                    // On factory screens, text objects get default values applied after their data
                    // is read.
                    if (this._screenType == Convert.ToByte(ClassList.ScreenType.Factory))
                    {
                        textObject.SetDefaultValuesofTextobject(ref pProductID);
                    }
                    this._screenShapes.Add(textObject);
                }
                else if (ev3Shape._ObjectType == 66)
                {
                    BarGraph barGraph = new BarGraph((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    barGraph.ev3ScreenObject = ev3Shape;
                    this._screenShapes.Add(barGraph);
                    barGraph.Read(pFilestream);
                    // getPixelData follows Read, so it works on the values just loaded.
                    barGraph.getPixelData();
                }
                else if (ev3Shape._ObjectType == 0)
                {
                    // The bitmap path is built from the project file's own path. For a file
                    // Job.abc in folder D, screen 3 and object 5, the path is
                    // D\Job\Picture\bmp3Job5_T.bmp.
                    string name = pFilestream.Name;
                    FileInfo fileInfo = new FileInfo(name);
                    string folder = fileInfo.Directory.ToString();
                    // Splitting is done on backslashes only, so the name is whatever follows the
                    // last backslash.
                    string fileName = name.Substring(name.LastIndexOf("\\") + 1);
                    FileInfo fileNameInfo = new FileInfo(fileName);
                    string projectName = fileName.Remove(fileName.LastIndexOf(fileNameInfo.Extension));
                    // The Substring keeps the leading backslash, and the next line drops it,
                    // leaving the bare file name.
                    string projectFileName = pFilestream.Name.Substring(pFilestream.Name.LastIndexOf('\\'), pFilestream.Name.Length - pFilestream.Name.LastIndexOf('\\'));
                    projectFileName = projectFileName.Remove(0, 1);
                    // objectIndex is the object's index in this screen, so bitmap names depend on object
                    // order in the file.
                    string strPictureFilePath = String.Concat(new string[] 
					{
						folder,
						"\\",
						projectName,
						"\\Picture\\bmp",
						ScreenNumber.ToString(),
						projectFileName.Remove(projectFileName.Length - 4, 4),
						objectIndex.ToString(),
						"_T.bmp"
					});
                    // The picture gets both the bitmap path and the object index.
                    Picture picture = new Picture((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY, strPictureFilePath, objectIndex);
                    picture.ev3ScreenObject = ev3Shape;
                    picture.Read(pFilestream);
                    this._screenShapes.Add(picture);
                }
                else if (ev3Shape._ObjectType == 96)
                {
                    // Advanced pictures build their bitmap path exactly as the plain picture
                    // branch does.
                    string name = pFilestream.Name;
                    FileInfo fileInfo = new FileInfo(name);
                    string folder = fileInfo.Directory.ToString();
                    string fileName = name.Substring(name.LastIndexOf("\\") + 1);
                    FileInfo fileNameInfo = new FileInfo(fileName);
                    string projectName = fileName.Remove(fileName.LastIndexOf(fileNameInfo.Extension));
                    string projectFileName = pFilestream.Name.Substring(pFilestream.Name.LastIndexOf('\\'), pFilestream.Name.Length - pFilestream.Name.LastIndexOf('\\'));
                    projectFileName = projectFileName.Remove(0, 1);
                    string strPictureFilePath1 = String.Concat(new string[] 
					{
						folder,
						"\\",
						projectName,
						"\\Picture\\bmp",
						ScreenNumber.ToString(),
						projectFileName.Remove(projectFileName.Length - 4, 4),
						objectIndex.ToString(),
						"_T.bmp"
					});
                    // Besides the corners, the constructor takes the same path and index arguments
                    // as Picture.
                    AdvancedPicture advancedPicture = new AdvancedPicture((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY, strPictureFilePath1, objectIndex);
                    advancedPicture.ev3ScreenObject = ev3Shape;
                    advancedPicture.Read(pFilestream);
                    this._screenShapes.Add(advancedPicture);
                }
                else if (ev3Shape._ObjectType == 65)
                {
                    AnalogMeter analogMeter = new AnalogMeter((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    analogMeter.ev3ScreenObject = ev3Shape;
                    analogMeter.Read(pFilestream);
                    this._screenShapes.Add(analogMeter);
                }
                else if (ev3Shape._ObjectType == 99)
                {
                    SpeedoMeter speedoMeter = new SpeedoMeter((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    speedoMeter.ev3ScreenObject = ev3Shape;
                    speedoMeter.Read(pFilestream);
                    this._screenShapes.Add(speedoMeter);
                }
                else if (ev3Shape._ObjectType == 67)
                {
                    Keypad keypad = new Keypad((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    keypad.ev3ScreenObject = ev3Shape;
                    keypad.Read(pFilestream);
                    this._screenShapes.Add(keypad);
                }
                else if (ev3Shape._ObjectType == 68)
                {
                    Trend trend = new Trend((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    trend.ev3ScreenObject = ev3Shape;
                    this._screenShapes.Add(trend);
                    trend.Read(pFilestream);
                }
                else if (ev3Shape._ObjectType == 69)
                {
                    HistoricalTrend historicalTrend = new HistoricalTrend((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    historicalTrend.ev3ScreenObject = ev3Shape;
                    this._screenShapes.Add(historicalTrend);
                    historicalTrend.Read(pFilestream);
                    // The flag is only ever set here, never cleared, so it stays true once any
                    // historical trend has been read.
                    this._isHistoricalTrendPresent = true;
                }
                else if (ev3Shape._ObjectType == 16)
                {
                    NewAlarmWindow newAlarmWindow = new NewAlarmWindow((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    newAlarmWindow.ev3ScreenObject = ev3Shape;
                    newAlarmWindow.Read(pFilestream);
                    this._screenShapes.Add(newAlarmWindow);
                }
                else if (ev3Shape._ObjectType == 42)
                {
                    KeypadPassword keypadPassword = new KeypadPassword((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    keypadPassword.ev3ScreenObject = ev3Shape;
                    keypadPassword.Read(pFilestream);
                    this._screenShapes.Add(keypadPassword);
                }
                else if (ev3Shape._ObjectType == 45)
                {
                    EditPassword editPassword = new EditPassword((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    editPassword.ev3ScreenObject = ev3Shape;
                    editPassword.Read(pFilestream);
                    this._screenShapes.Add(editPassword);
                }
                else if (ev3Shape._ObjectType == 46)
                {
                    AsciiKeypad asciiKeypad = new AsciiKeypad((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    asciiKeypad.ev3ScreenObject = ev3Shape;
                    asciiKeypad.Read(pFilestream);
                    this._screenShapes.Add(asciiKeypad);
                }
                else if (ev3Shape._ObjectType == 95)
                {
                    CustomKeypad customKeypad = new CustomKeypad((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    customKeypad.ev3ScreenObject = ev3Shape;
                    customKeypad.Read(pFilestream);
                    this._screenShapes.Add(customKeypad);
                }
                else if (ev3Shape._ObjectType == 98)
                {
                    KeypadWithTag keypadWithTag = new KeypadWithTag((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    keypadWithTag.ev3ScreenObject = ev3Shape;
                    keypadWithTag.Read(pFilestream);
                    this._screenShapes.Add(keypadWithTag);
                }
                else if (ev3Shape._ObjectType == 90)
                {
                    // Polylines and polygons are built without corner arguments. Their header is
                    // attached before Read.
                    PolyLine polyLine = new PolyLine();
                    polyLine.ev3ScreenObject = ev3Shape;
                    polyLine.Read(pFilestream);
                    this._screenShapes.Add(polyLine);
                    // The selection is replaced by just the new shape and Screen_DoubleClick is
                    // invoked. The selection is then cleared, so any earlier selection is lost.
                    this._screenSelectedShapes.Clear();
                    this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
                    Screen_DoubleClick();
                    this._screenSelectedShapes.Clear();
                }
                else if (ev3Shape._ObjectType == 91)
                {
                    Polygon polygon = new Polygon();
                    polygon.ev3ScreenObject = ev3Shape;
                    polygon.Read(pFilestream);
                    this._screenShapes.Add(polygon);
                    // The same select, double-click and clear sequence as for polylines.
                    this._screenSelectedShapes.Clear();
                    this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
                    Screen_DoubleClick();
                    this._screenSelectedShapes.Clear();
                }
                else if (ev3Shape._ObjectType == 92)
                {
                    Arc arc = new Arc((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    arc.ev3ScreenObject = ev3Shape;
                    arc.Read(pFilestream);
                    this._screenShapes.Add(arc);
                }
                else if (ev3Shape._ObjectType == 93)
                {
                    Pie pie = new Pie((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    pie.ev3ScreenObject = ev3Shape;
                    pie.Read(pFilestream);
                    this._screenShapes.Add(pie);
                }
                else if (ev3Shape._ObjectType == 94)
                {
                    Chord chord = new Chord((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                    chord.ev3ScreenObject = ev3Shape;
                    chord.Read(pFilestream);
                    this._screenShapes.Add(chord);
                }
                else if (ev3Shape._ObjectType != 94)
                {
                    // Type 97 builds an XY trend, added before its Read like the other trend
                    // types.
                    if (ev3Shape._ObjectType == 97)
                    {
                        XYTrend xYTrend = new XYTrend((int)ev3Shape._TopLeftX, (int)ev3Shape._TopLeftY, (int)ev3Shape._BottomRightX, (int)ev3Shape._BottomRightY);
                        xYTrend.ev3ScreenObject = ev3Shape;
                        this._screenShapes.Add(xYTrend);
                        xYTrend.Read(pFilestream);
                    }
                }
                // These two readers run for every record after the type-specific body, whatever
                // the type.
                this.ReadDisplayDataObjectInfo(pFilestream, ev3Shape);
                this.ReadDataEntryObjectInfo(pFilestream, ev3Shape);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeZLevel = this._screenShapes.Count;
                // On popup screens, the newest shape is moved from screen coordinates to
                // coordinates relative to the popup origin, and that origin is stored on the
                // shape. The move happens only if the shifted top-left stays non-negative. For
                // types 1 to 6, TempBorderDiff is added to the top-left for that test. Example: a
                // shape at (120,80) on a popup at (100,50), with zero border difference, moves to
                // (20,30). A shape at (90,80) stays where it is.
                if (this.Prizm3ScreenStructure._BasePopupType == 1)
                {
                    if (ev3Shape._ObjectType == 1 || ev3Shape._ObjectType == 3 || ev3Shape._ObjectType == 2 || ev3Shape._ObjectType == 4 || ev3Shape._ObjectType == 5 || ev3Shape._ObjectType == 6)
                    {
                        if (((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X + ((Shape)this._screenShapes[this._screenShapes.Count - 1]).TempBorderDiff - this.Prizm3ScreenStructure._TopLeftX >= 0 && ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y + ((Shape)this._screenShapes[this._screenShapes.Count - 1]).TempBorderDiff - this.Prizm3ScreenStructure._TopLeftY >= 0)
                        {
                            ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X - this.Prizm3ScreenStructure._TopLeftX, ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y - this.Prizm3ScreenStructure._TopLeftY);
                            ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.X - this.Prizm3ScreenStructure._TopLeftX, ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.Y - this.Prizm3ScreenStructure._TopLeftY);
                            ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenLeft = this.Prizm3ScreenStructure._TopLeftX;
                            ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenTop = this.Prizm3ScreenStructure._TopLeftY;
                        }
                    }
                    else if (((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X - this.Prizm3ScreenStructure._TopLeftX >= 0 && ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y - this.Prizm3ScreenStructure._TopLeftY >= 0)
                    {
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X - this.Prizm3ScreenStructure._TopLeftX, ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y - this.Prizm3ScreenStructure._TopLeftY);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.X - this.Prizm3ScreenStructure._TopLeftX, ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.Y - this.Prizm3ScreenStructure._TopLeftY);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenLeft = this.Prizm3ScreenStructure._TopLeftX;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenTop = this.Prizm3ScreenStructure._TopLeftY;
                    }
                }
                // overread is the count of bytes read beyond the 4 bytes plus _ScreenObjectSize this
                // object declares. Example: start 1000, size 200, position 1230 gives overread = 26.
                long objectSize = ev3Shape._ScreenObjectSize;
                long position2 = pFilestream.Position;
                long overread = position2 - position - objectSize - 4L;
                // Only keypads are realigned. The stream is moved to start + 4 +
                // _ScreenObjectSize, backwards if too much was read and forwards if overread is
                // negative. Other types rely on their readers consuming exactly their data.
                if (ev3Shape._ObjectType == 67)
                {
                    pFilestream.Position -= overread;
                }
                // The index advances once per record, whether or not the record's type produced a
                // new shape.
                objectIndex++;
            }
            // This pass reads indexes 0 to pObjectCount-1, so it expects _screenShapes to hold
            // only the objects read above, in file order.
            for (int i = 0; i < pObjectCount; i++)
            {
                // Any object with a chain link sets isChained. maxChainNumber keeps the highest
                // ChainedObjectNumber, and both go to ReadGroupObjectInfo.
                if (((Shape)this._screenShapes[i]).ev3ScreenObject._NumberOfAnotherChainedObject >= 0)
                {
                    isChained = true;
                    if (maxChainNumber < ((Shape)this._screenShapes[i]).ChainedObjectNumber)
                    {
                        maxChainNumber = ((Shape)this._screenShapes[i]).ChainedObjectNumber;
                    }
                }
                // Only screens numbered above 0 push their background colour into shapes. Bit
                // lamps, and the BitWizard branch at the end, get a Color built from palette
                // columns 0, 1 and 2 at _ScreenBgColorIndex. Word buttons and word lamps get the
                // palette index itself.
                if (this._screenPrizm3.usScreenNumber > 0)
                {
                    if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.BITLAMP)
                    {
                        (this._screenShapes[i] as BitWizard).ScreenBGColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 2]);
                    }
                    else if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDBUTTON)
                    {
                        (this._screenShapes[i] as WordWizard).ScreenBackGroundColor = this._screenPrizm3._ScreenBgColorIndex;
                    }
                    else if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDLAMP)
                    {
                        (this._screenShapes[i] as WordWizard).ScreenBackGroundColor = this._screenPrizm3._ScreenBgColorIndex;
                    }
                    else if ((this._screenShapes[i] as Shape).IsShapeTypeisNotAllowedOverlappedobjects() && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.TREND && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.KEYPAD && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.HISTORICALTRENDS && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DISPLAYDATACOIL && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DISPLAYDATAREGISTER && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.ASCIIKEYPAD && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DATAENTRYCOIL && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DATAENTRYREGISTER && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.TEXTWIZARD && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.TEXTOBJECT && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DISPLAYDATAREGISTERTEXT && (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.ALARM)
                    {
                        (this._screenShapes[i] as BitWizard).ScreenBGColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 2]);
                    }
                }
            }
            // The screen task list always follows the object records, whatever the product.
            this.ReadScreenTasksListInfo(pFilestream);
            // Products 509, 500 and keypad-only products read only screen keys. Products outside
            // the listed IDs that are neither touchscreen-only nor keypad-and-touchscreen read
            // only object task info. All others read both, in the branch below.
            if (pProductID == 509 || pProductID == 500 || CommonConstants.IsProductSupportsKeypadOnly(pProductID))
            {
                this.ReadScreenKeys(pFilestream);
            }
            else if (pProductID != 721 && pProductID != 688 && pProductID != 3503 && pProductID != 3801 && pProductID != 3504
                && pProductID != 5706 && pProductID != 5707 && pProductID != 5708 && pProductID != 5709 && pProductID != 5710
                && pProductID != 5711 && pProductID != 5712 && pProductID != 5713
                && !CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) && !CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID))
            {
                this.ReadTaskInfoOfScreenObjects(pFilestream);
            }
            else
            {
                // The start offset lets the combined task and key section be checked against the
                // size the screen header declares.
                long position3 = pFilestream.Position;
                this.ReadTaskInfoOfScreenObjects(pFilestream);
                this.ReadScreenKeysFor720(pFilestream);
                // Whatever the readers consumed, the stream ends at start plus _ScreenKeysSize.
                // Example: start 5000, size 300, position 5320 gives a step back of 20, landing at
                // 5300. If less was read, the step is negative and moves the stream forward.
                if (this._screenPrizm3._ScreenKeysSize != pFilestream.Position - position3)
                {
                    pFilestream.Position -= pFilestream.Position - position3 - this._screenPrizm3._ScreenKeysSize;
                }
            }
            // Grouping runs once all shapes exist, with the chain flag and highest chain number
            // from the second pass.
            this.ReadGroupObjectInfo(isChained, maxChainNumber, headerBytes);
            // Data-entry z-order is arranged last, after z-levels and grouping are set.
            this.ArrangeZOrderForDataEntry();
        }
    }
}
