/*
 * Turns a screen's saved object records into shape objects, and reads or writes the XML files that
 * hold their tasks, function keys and screen-level task lists; accessors over the screen's fields
 * follow. The object readers pick a wizard or drawing class from the record's object type, let it
 * read its own XML, fix its shape ID and name, and append it to _screenShapes. Every task and key
 * file sits in a per-screen folder built from the project file's path with its extension cut off,
 * then XProjectData, Screens and the screen number. Writing tasks walks the shape list and saves
 * one DataSet; reading tasks loads that file and hands matching rows back to the shapes already in
 * _screenShapes, so shapes have to be loaded before their tasks are read.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Data;
using ClassList;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Builds a BitWizard for object type 61 or 62, appends it to _screenShapes and counts it;
        /// any other type adds nothing. For type 61 the final kind comes from ShapeID as it stands
        /// after ReadXML, while type 62 always ends as a bit lamp. savePath gets the BITBUTTON
        /// graphics-list number and the object XML extension added, so both types read from the
        /// same file name.
        /// </summary>
        private void ReadBitWizardObjectInfoXML( FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject, DataSet dsBitWizard, String savePath, int ObjectID )
        {

            Shape.EV3Shape _eV3BW = new Shape.EV3Shape();

            if ( pEV3ScreenObject._ObjectType == 61 )
            {
                BitWizard _bw = new BitWizard((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                              (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                _bw.SetDefaultProperties();
                // The default EV3 record is taken, given only the incoming animation setting and
                // written back, so ReadXML runs against the defaults plus the loaded animation.
                _eV3BW = _bw.ev3ScreenObject;
                _eV3BW._Animation = pEV3ScreenObject._Animation;
                _bw.ev3ScreenObject = _eV3BW;
                // Set before ReadXML, so the screen number is already on the wizard during the
                // read.
                _bw.ScreenNumber = ScreenNumber;
                // For example, a savePath of Proj\Screens\4 becomes Proj\Screens\4\ followed by
                // the BITBUTTON number and the XML extension. The parameter is local, so the
                // caller's string is unchanged.
                savePath = savePath + @"\" + Convert.ToString((int)GraphicsList.BITBUTTON) + CommonConstants.objectXMLFileExtension;
                _bw.ReadXML(pFileStream, dsBitWizard, savePath, ObjectID);
                // After reading, the incoming record replaces the default one as a whole, so its
                // saved coordinates and fields win over whatever ev3ScreenObject held.
                _bw.ev3ScreenObject = pEV3ScreenObject;
                // From here on _bw is the last element, and every _screenShapes[Count - 1] below
                // refers to this same wizard.
                this._screenShapes.Add(_bw);
                _eV3BW = ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ev3ScreenObject;
                // Re-stamps the type as 61, the value the branch condition already required.
                _eV3BW._ObjectType = Convert.ToByte(61);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ev3ScreenObject = _eV3BW;
                // Each case sets the Task text, a display ShapeName and a _shapeID equal to the
                // case's kind. HIDEPOPUPSCREEN and MOMENTARY set no name, and BITBUTTON sets no
                // task. A kind with no case, for example BITLAMP read under type 61, falls to
                // default and becomes a plain bit button.
                switch ((DrawingObjects)_bw.ShapeID)
                {
                    case DrawingObjects.GOTO:
                        _bw.Task = Convert.ToString("GoTo Screen");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrGoto;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.GOTO;
                        break;
                    case DrawingObjects.NEXT:
                        _bw.Task = Convert.ToString("Goto Next Screen");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrNext;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.NEXT;
                        break;
                    case DrawingObjects.PREV:
                        _bw.Task = Convert.ToString("Goto Previous Screen");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrPrev;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.PREV;
                        break;
                    case DrawingObjects.GOTOPOPUPSCREEN:
                        _bw.Task = Convert.ToString("Goto Popup Screen");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrPopup;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.GOTOPOPUPSCREEN;
                        break;
                    case DrawingObjects.HIDEPOPUPSCREEN:
                        // flag records whether the close button's bottom-right corner is exactly
                        // (10, 10). Only then is getPixelData called, once before and once after
                        // the popup bounds are copied from Prizm3ScreenStructure.
                        Boolean flag = false;
                        _bw.Task = Convert.ToString("X");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.HIDEPOPUPSCREEN;
                        if (((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.X == 10 &&
                            ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.Y == 10)
                        {
                            ((BitWizard)this._screenShapes[this._screenShapes.Count - 1]).getPixelData();
                            flag = true;
                        }
                        ((BitWizard)this._screenShapes[this._screenShapes.Count - 1]).PopupScreenTL = new System.Drawing.Point((int)this.Prizm3ScreenStructure._TopLeftX, (int)this.Prizm3ScreenStructure._TopLeftY);
                        ((BitWizard)this._screenShapes[this._screenShapes.Count - 1]).PopupScreenBR = new System.Drawing.Point((int)this.Prizm3ScreenStructure._BottomRightX, (int)this.Prizm3ScreenStructure._BottomRightY);
                        ((BitWizard)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenTop = this.Prizm3ScreenStructure._TopLeftY;
                        ((BitWizard)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenRight = this.Prizm3ScreenStructure._BottomRightX;
                        // The second getPixelData call runs with the popup's corners, top and
                        // right edge now set.
                        if (flag)
                        {
                            ((BitWizard)this._screenShapes[this._screenShapes.Count - 1]).getPixelData();
                        }
                        break;
                    case DrawingObjects.SET:
                        _bw.Task = Convert.ToString("Set");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrSet;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.SET;
                        break;
                    case DrawingObjects.RESET:
                        _bw.Task = Convert.ToString("Reset");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrReset;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.RESET;
                        break;
                    case DrawingObjects.TOGGLE:
                        _bw.Task = Convert.ToString("Toggle");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrToggle;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.TOGGLE;
                        break;
                    case DrawingObjects.HOLDON:
                        _bw.Task = Convert.ToString("Hold On");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrHoldon;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.HOLDON;
                        break;
                    case DrawingObjects.HOLDOFF:
                        _bw.Task = Convert.ToString("Hold Off");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrHoldoff;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.HOLDOFF;
                        break;
                    case DrawingObjects.MOMENTARY:
                        _bw.Task = Convert.ToString("Momentary");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.MOMENTARY;
                        break;
                    case DrawingObjects.WRITEVALUETOTAG:
                        _bw.Task = Convert.ToString(CommonConstants.WriteValueToTag);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrWriteValueToTag;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.WRITEVALUETOTAG;
                        break;
                    case DrawingObjects.ADDVALUETOTAG:
                        _bw.Task = Convert.ToString(CommonConstants.AddAConstantValueToATag);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrAddValueToTag;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.ADDVALUETOTAG;
                        break;
                    case DrawingObjects.SUBTRACTVALUEFROMTAG:
                        _bw.Task = Convert.ToString(CommonConstants.SubtractAConstantValueFromATag);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrSubTractValueToTag;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.SUBTRACTVALUEFROMTAG;
                        break;
                    case DrawingObjects.ADDTAGS:
                        _bw.Task = Convert.ToString(CommonConstants.AddTagBToTagA);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrAddTags;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.ADDTAGS;
                        break;
                    case DrawingObjects.SUBTRACTTAGS:
                        _bw.Task = Convert.ToString(CommonConstants.SubtractTagBFromTagA);
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = "Subtract TagB From TagA";
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.SUBTRACTTAGS;
                        break;
                    case DrawingObjects.PRINT:
                        _bw.Task = Convert.ToString("Print Data");
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrPrintData;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.PRINT;
                        break;
                    case DrawingObjects.BITBUTTON:
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrBitbutton;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                        break;
                    case DrawingObjects.NEXT_ALARM:
                        _bw.Task = CommonConstants.NextAlarm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.NextAlarm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.NEXT_ALARM;
                        break;
                    case DrawingObjects.PREV_ALARM:
                        _bw.Task = CommonConstants.PrevAlarm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.PrevAlarm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.PREV_ALARM;
                        break;

                    case DrawingObjects.ACKNOWLEDGE_ALL_ALARMS:
                        _bw.Task = CommonConstants.AcknowledgeAllAlarms;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.AckAllAlarms;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.ACKNOWLEDGE_ALL_ALARMS;
                        break;

                    case DrawingObjects.ACKNOWLEDGE_ALARM:
                        _bw.Task = CommonConstants.AcknowledgeAlarm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.AckAlarm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.ACKNOWLEDGE_ALARM;
                        break;

                    case DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK:
                        _bw.Task = CommonConstants.CopyPLCToPrizm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.CopyPLCToPrizm;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK;
                        break;

                    case DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK:
                        _bw.Task = CommonConstants.CopyPrizmToPLC;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.CopyPrizmToPLC;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK;
                        break;

                    // The recipe buttons and a popup's own screen-level wizard come back as themselves (the
                    // shape ID ReadXML set), not as drawn bit buttons.
                    case DrawingObjects.TransferRecipe:
                    case DrawingObjects.UploadRecipe:
                    case DrawingObjects.ScreenBitWizard:
                        break;

                    default:
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrBitbutton;
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITBUTTON;
                        break;
                }

                // Counts the object under its final shape ID, so an ID that fell to default is
                // counted as BITBUTTON rather than as the kind read from the file. Convert.ToByte
                // throws OverflowException for an enum value above 255.
                _bw.IncrementObjectCount(Convert.ToByte(((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID));                
                // Row _ScreenBgColorIndex of the product colour table gives red, green and blue in
                // columns 0, 1 and 2; a row of 255, 255, 255 gives white. An index outside the
                // table throws IndexOutOfRangeException, and a component outside 0 to 255 makes
                // FromArgb throw ArgumentException.
                _bw.ScreenBGColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 2]);
            }
            else if (pEV3ScreenObject._ObjectType == 62)
            {
                // Same steps as type 61, but without the screen number or the switch. The result
                // is always a BITLAMP named StrBitlamp, whatever ShapeID ReadXML produced.
                BitWizard _bw = new BitWizard((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                              (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                _bw.SetDefaultProperties();
                _eV3BW = _bw.ev3ScreenObject;
                _eV3BW._Animation = pEV3ScreenObject._Animation;
                _bw.ev3ScreenObject = _eV3BW;
                savePath = savePath + @"\" + Convert.ToString((int)GraphicsList.BITBUTTON) + CommonConstants.objectXMLFileExtension;
                _bw.ReadXML(pFileStream, dsBitWizard, savePath, ObjectID);
                _bw.ev3ScreenObject = pEV3ScreenObject;
                this._screenShapes.Add(_bw);
                _eV3BW = ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ev3ScreenObject;
                _eV3BW._ObjectType = Convert.ToByte(62);
                ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ev3ScreenObject = _eV3BW;
                ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID = DrawingObjects.BITLAMP;
                ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeName = CommonConstants.StrBitlamp;
                _bw.IncrementObjectCount(Convert.ToByte(((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID));
                _bw.ScreenBGColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 2]);
            }

        }

        /// <summary>
        /// Fills screenObjectTask by calling each shape's WriteTaskInfoXML, then writes the DataSet
        /// to the object task file in the screen's folder. Polygon groups, polyline groups and word
        /// lamps contribute nothing, and other groups write their members one by one. A failure for
        /// one shape or member is logged and the loop moves on, so one bad object does not stop the
        /// rest.
        /// </summary>
        private void WriteObjectTasksXML(FileStream pFileStream, System.Data.DataSet screenObjectTask)
        {
            System.IO.FileInfo f = new FileInfo(pFileStream.Name);
            // Cuts the name at the last occurrence of its extension text; C:\Proj\Plant.prj
            // becomes C:\Proj\Plant, the root for the project's data folders.
            String savPath = pFileStream.Name.Remove(pFileStream.Name.LastIndexOf(f.Extension));
            //Get FileName to open
            String FileName = savPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + Prizm3ScreenStructure.usScreenNumber;

             for ( int i = 0; i < this._screenShapes.Count; i++ )
            {
                // Write Tasks of objects in Group
                if ( ( ( Shape )this._screenShapes[ i ] )._shapeID == DrawingObjects.GROUP )
                {
                    // Polygon and polyline groups are skipped whole, members included.
                    if ( ( ( Group )this._screenShapes[ i ] ).IsPolyGonGroup==true || ( ( Group )this._screenShapes[ i ] ).IsPolyLineGroup==true )
                    {
                        continue;
                    }
                    else
                    {
                        for ( int j = 0; j < ( ( Group )this._screenShapes[ i ] ).ShapesInGroup.Count; j++ )
                        {
                            try
                            {
                                ( ( Group )this._screenShapes[ i ] ).ShapesInGroup[ j ].WriteTaskInfoXML( pFileStream, FileName, screenObjectTask );
                            }
                            catch ( Exception ex )
                            {
                                string msg = "Error occured for task of object " + ( ( Group )this._screenShapes[ i ] ).ShapesInGroup[ j ]._shapeID.ToString() + " at Screen: " + ScreenName + "(" + ScreenNumber.ToString() + ")";
                                // The log is written into the screen folder and names the failing
                                // member's shape ID and the screen.
                                ExceptionLogger.log(ex, msg, CoreConstStrings.ExWrScrnObjGrpTskHdr, FileName + @"\");
                            }
                        }
                    }                    
                }

                // Write Tasks of normal objects
                if ( ( ( Shape )this._screenShapes[ i ] )._shapeID != DrawingObjects.GROUP )
                {
                    // Word lamps are left out, and the read side below never reads them back
                    // either.
                    if ( ( ( Shape )this._screenShapes[ i ] )._shapeID != DrawingObjects.WORDLAMP )
                    {                       
                        try
                        {
                            ( ( Shape )this._screenShapes[ i ] ).WriteTaskInfoXML( pFileStream, FileName, screenObjectTask );
                        }
                        catch ( Exception ex )
                        {
                            string msg = "Error occured for task of object " + ( ( Shape )this._screenShapes[ i ] )._shapeID.ToString() + " at Screen: " + ScreenName + "(" + ScreenNumber.ToString() + ")";
                            ExceptionLogger.log(ex, msg, CoreConstStrings.ExWrScrnObjTskHdr, FileName + @"\");
                        }
                    }
                }
            }
            // The object task file ReadTaskInfoOfScreenObjectsXML reads.
            if (screenObjectTask.Tables.Contains("Keys"))
                screenObjectTask.WriteXml(FileName + @"\" + CommonConstants.objectTaskFile);
        }

        /// <summary>
        /// Loads the screen's object task file and lets each loaded shape pick up its tasks. This
        /// happens only when the file exists, its Keys table has rows and pObjTable is not null.
        /// Keypads and ASCII keypads read with their own ObjectID and no row lookup. Other shapes
        /// read once for each Keys row whose ObjID matches theirs, and a group passes each such row
        /// to the members IsAddButtonIndex accepts. Errors for one shape are logged and the next
        /// shape is tried.
        /// </summary>
        private void ReadTaskInfoOfScreenObjectsXML(FileStream pFileStream, DataTable pObjTable)
        {
            System.IO.FileInfo f = new FileInfo(pFileStream.Name);
            System.Data.DataSet screenObjTask = new System.Data.DataSet();
            String savPath = pFileStream.Name.Remove(pFileStream.Name.LastIndexOf(f.Extension));

            // FileName is the task file itself; Folder is used only as the log target.
            String FileName = savPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + Prizm3ScreenStructure.usScreenNumber + @"\" + CommonConstants.objectTaskFile;
            String Folder = savPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + Prizm3ScreenStructure.usScreenNumber + @"\";
            const String Table = "Keys";
            String category = "";
            // Without the file the method returns and no shape is touched.
            if ( System.IO.File.Exists( FileName ) )
            {
                screenObjTask.ReadXml( FileName );
                // A Keys table with no rows is treated like a missing file.
                if ( screenObjTask.Tables.Contains( Table ) && screenObjTask.Tables[ Table ].Rows.Count > 0 )
                {
                    DataTable ObjTask = screenObjTask.Tables[ Table ];
                    int[] buttonindices = GetButtonIndices();
                    if ( pObjTable != null )
                    {
                        for ( int i = 0; i < this._screenShapes.Count; i++ )
                        {
                            uint ObjectID = ( ( Shape )this._screenShapes[ i ] ).ObjectID;
                            uint ObjID;
                        
                            try
                            {
                                if ( ( ( Shape )this._screenShapes[ i ] )._shapeID == DrawingObjects.KEYPAD ||
                                    ( ( Shape )this._screenShapes[ i ] )._shapeID == DrawingObjects.ASCIIKEYPAD )
                                {
                                    // Keypads read with their own ObjectID whether or not a row
                                    // matches.
                                    ObjID = ObjectID;
                                    if ( ( ( Shape )this._screenShapes[ i ] )._shapeID != DrawingObjects.WORDLAMP )
                                    {
                                        ( ( Shape )this._screenShapes[ i ] ).ReadTaskInfoXML( pFileStream, screenObjTask, FileName, ObjID );
                                    }
                                    // continue skips the row lookup, so a keypad reads exactly
                                    // once.
                                    continue;
                                }

                                // For ObjectID 12 the filter is ObjID='12'. With no matching row
                                // the shape reads nothing, and with two matching rows it reads
                                // twice.
                                DataRow[] resultSet = ObjTask.Select( "ObjID='" + ObjectID + "'" );
                                for ( int count = 0; count < resultSet.Length; count++ )
                                {
                                    ObjID = Convert.ToUInt32( resultSet[ count ][ "ObjID" ] );
                                    if ( ( ( Shape )this._screenShapes[ i ] )._shapeID == DrawingObjects.GROUP )
                                    {
                                        // Members read with the group's ObjID taken from the row.
                                        for ( int j = 0; j < ( ( Group )this._screenShapes[ i ] ).ShapesInGroup.Count; j++ )
                                            if ( IsAddButtonIndex( ( ( Group )this._screenShapes[ i ] ).ShapesInGroup[ j ] ) )
                                                ( ( Group )this._screenShapes[ i ] ).ShapesInGroup[ j ].ReadTaskInfoXML( pFileStream, screenObjTask, FileName, ObjID );
                                    }
                                    else
                                    {
                                        if ( ( ( Shape )this._screenShapes[ i ] )._shapeID != DrawingObjects.WORDLAMP )
                                        {
                                            ( ( Shape )this._screenShapes[ i ] ).ReadTaskInfoXML( pFileStream, screenObjTask, FileName, ObjID );
                                        }
                                    }
                                }
                            }
                            catch ( Exception ex )
                            {
                                // The log names the screen and goes into the screen folder; the
                                // loop then continues with the next shape.
                                ExceptionLogger.Readlog(ex, "Error occured during Object task Read operation " + ScreenName + "(" + ScreenNumber + ")", "Object Task Read Information", Folder );
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a WordWizard for type 63, marked as a word button, or type 64, marked as a word
        /// lamp; any other type adds nothing. Unlike the bit wizard reader, the incoming record is
        /// placed on the wizard before ReadXML and is not replaced afterwards. Both types read from
        /// the file named after the WORDBUTTON graphics-list number. The shape ID is set after
        /// ReadXML and before getDrawData, and the object count is raised for that same kind.
        /// </summary>
        private void ReadWordWizardObjectInfoXML( FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject, DataSet dsWordWizrd, String savePath, int ObjectID )
        {
            Shape.EV3Shape _eV3WW = new Shape.EV3Shape();
            WordWizard _ww;

            if ( pEV3ScreenObject._ObjectType == 63 )
            {
                _ww = new WordWizard((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                                  (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                _ww.ev3ScreenObject = pEV3ScreenObject;
                _eV3WW = _ww.ev3ScreenObject;
                _eV3WW._Animation = pEV3ScreenObject._Animation;
                _ww.ev3ScreenObject = _eV3WW;
                savePath = savePath + @"\" + Convert.ToString((int)GraphicsList.WORDBUTTON) + CommonConstants.objectXMLFileExtension;
                _ww.ReadXML(pFileStream, dsWordWizrd, savePath, ObjectID);
                // Assigned after ReadXML, so this is the shape ID the wizard keeps, whatever the
                // read did.
                _ww._shapeID = DrawingObjects.WORDBUTTON;
                _ww.getDrawData();
                // Added before the name is set, so the Count - 1 element below is this wizard.
                this._screenShapes.Add(_ww);
                _ww.IncrementObjectCount(Convert.ToByte(DrawingObjects.WORDBUTTON));
                (this._screenShapes[this._screenShapes.Count - 1] as Shape).ShapeName = CommonConstants.StrWordbutton;
            }
            else if ( pEV3ScreenObject._ObjectType == 64 )
            {
                _ww = new WordWizard((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                                  (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                _ww.ev3ScreenObject = pEV3ScreenObject;
                _eV3WW = _ww.ev3ScreenObject;
                _eV3WW._Animation = pEV3ScreenObject._Animation;
                _ww.ev3ScreenObject = _eV3WW;
                savePath = savePath + @"\" + Convert.ToString((int)GraphicsList.WORDBUTTON) + CommonConstants.objectXMLFileExtension;
                _ww.ReadXML(pFileStream, dsWordWizrd, savePath, ObjectID);
                // Same steps as type 63; only the shape ID, the counted kind and the name differ.
                _ww._shapeID = DrawingObjects.WORDLAMP;
                _ww.getDrawData();
                this._screenShapes.Add(_ww);
                _ww.IncrementObjectCount(Convert.ToByte(DrawingObjects.WORDLAMP));
                (this._screenShapes[this._screenShapes.Count - 1] as Shape).ShapeName = CommonConstants.StrWordlamp;
            }
        }

        private void ReadStaticObjectInfoXML( FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject, DataSet dsRectangular, String savePath, int ObjectID )
        {
            
            // Types 10 to 13 map to a rectangle, an ellipse, a rounded rectangle and a line; any
            // other type adds nothing. Unlike the wizard readers, savePath is passed on without a
            // type file name added; dsRectangular holds 10.xml, so the ellipse and the rounded
            // rectangle read their own object file (11.xml, 12.xml), as the line does.
            if ( pEV3ScreenObject._ObjectType == 10 )
            {
                // Inside namespace ClassList, Rectangle resolves to the ClassList type rather than
                // System.Drawing.Rectangle; the ev3ScreenObject and ReadXML members are used on
                // it.
                Rectangle fillRecWZ = new Rectangle((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                                 (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                // Each branch assigns the incoming record before ReadXML, so the read starts from
                // the saved coordinates and type.
                fillRecWZ.ev3ScreenObject = pEV3ScreenObject;
                fillRecWZ.ReadXML(pFileStream, dsRectangular, savePath, ObjectID);
                this._screenShapes.Add(fillRecWZ);
            }
            else if ( pEV3ScreenObject._ObjectType == 11 )
            {
                Ellipse fillEllWZ = new Ellipse((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                                 (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                fillEllWZ.ev3ScreenObject = pEV3ScreenObject;
                // The ellipse, the rounded rectangle and the line use the ReadXML overload without
                // a DataSet.
                fillEllWZ.ReadXML(pFileStream, savePath, ObjectID);
                this._screenShapes.Add(fillEllWZ);
            }
            else if ( pEV3ScreenObject._ObjectType == 12 )
            {
                RoundRect RndRecWZ = new RoundRect((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                                 (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                RndRecWZ.ev3ScreenObject = pEV3ScreenObject;
                RndRecWZ.ReadXML(pFileStream, savePath, ObjectID);
                this._screenShapes.Add(RndRecWZ);
            }
            else if ( pEV3ScreenObject._ObjectType == 13 )
            {
                Line linWZ = new Line((int)pEV3ScreenObject._TopLeftX, (int)pEV3ScreenObject._TopLeftY,
                                    (int)pEV3ScreenObject._BottomRightX, (int)pEV3ScreenObject._BottomRightY);
                linWZ.ev3ScreenObject = pEV3ScreenObject;
                linWZ.ReadXML(pFileStream, savePath, ObjectID);
                this._screenShapes.Add(linWZ);
            }
        }

        /// <summary>
        /// Rebuilds the screen's local function key list from the screen's keys XML file. The list
        /// is emptied first. It is then filled with one GlobalKeys per row of the file's Keys
        /// table, each reading its own row, but only when the screen reports at least one local
        /// function key and the file exists. screenKeyTask is reassigned to a new DataSet, so the
        /// read goes into a fresh instance and the caller's DataSet is left as it was. An error
        /// stops at the failing row; keys added before it stay in the list.
        /// </summary>
        private void ReadScreenKeysFor720XML(FileStream pFileStream, System.Data.DataSet screenKeyTask)
        {
             // index is the position of the GlobalKeys just added. The list starts empty, so index
             // always equals Count - 1 after each Add.
             int index = 0;
             System.IO.FileInfo f = new FileInfo(pFileStream.Name);
             if ( _screenScreenKeys.Count > 0 )
                _screenScreenKeys.Clear();
           
             String savPath = pFileStream.Name.Remove(pFileStream.Name.LastIndexOf(f.Extension));
             String FileName = savPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + Prizm3ScreenStructure.usScreenNumber + @"\" + CommonConstants.KeysXMLFile;

             String Folder = savPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + Prizm3ScreenStructure.usScreenNumber + @"\";
             const String Table = "Keys";
             // With no local function keys the list simply stays empty.
             if ( _screenPrizm3._NoOfLocalFunctionKeys > 0 )
             {
                if ( System.IO.File.Exists( FileName ) )
                {
                    screenKeyTask = new System.Data.DataSet();
                    screenKeyTask.ReadXml( FileName );
                    if ( screenKeyTask.Tables.Contains( Table ) && screenKeyTask.Tables[ Table ].Rows.Count > 0 )
                    {
                        try
                        {
                            DataTable keyTask = screenKeyTask.Tables[ Table ];
                            // Select with no filter returns every row of the table.
                            DataRow[] taskKeyResultSet = keyTask.Select();
                            foreach ( DataRow row in taskKeyResultSet )
                            {
                                this._screenScreenKeys.Add( new GlobalKeys() );
                                this._screenScreenKeys[ index ].ReadKeysXML( pFileStream, screenKeyTask, row );
                                index++;
                            }
                        }
                        catch ( Exception ex )
                        {
                            // Logged into the screen folder; keys read before the failure are
                            // kept.
                            ExceptionLogger.Readlog(ex, "Error occured during Screen Key Task Read operation for" + ScreenName + "(" + ScreenNumber + ")", "Screen Keys Task Read", Folder);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads screen task file if requried and fills the BS, WS and AH task ID lists.
        /// </summary>
        /// <param name="pFilestream">Screen Task File Reference</param>
        /// <param name="screenTask">DataSet the screen task file is read into</param>
        private void ReadScreenTasksListInfoXML(FileStream pFilestream, System.Data.DataSet screenTask)
        {
            System.IO.FileInfo f = new FileInfo(pFilestream.Name);
            String savPath = pFilestream.Name.Remove(pFilestream.Name.LastIndexOf(f.Extension));
            String FileName = savPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + Prizm3ScreenStructure.usScreenNumber + @"\" + CommonConstants.TaskXMLFile;
            String category = "";
            String taskfolder = savPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + Prizm3ScreenStructure.usScreenNumber + @"\";

            // The task file is read once, and only when at least one of the three categories has
            // tasks. ReadXml sits outside the try blocks, so a missing or malformed file throws to
            // the caller instead of being logged.
            if (_screenPrizm3._ToalBSTasks > 0 || _screenPrizm3._TotalWSTasks > 0 || _screenPrizm3._TotalAHTasks > 0)
                screenTask.ReadXml(FileName);
            // Assigning values to the screen BS task
            if ( _screenPrizm3._ToalBSTasks > 0 )
            {
                try
                {
                    // Each list is cleared before its read. If ReadTaskXML throws, the assignment
                    // never happens and the list stays empty.
                    _screenBSTaskIDList.Clear();
                    category = "BS";
                    // The list returned for category BS replaces the field, so the cleared
                    // instance is dropped.
                    _screenBSTaskIDList = TaskManager.ReadTaskXML( pFilestream, screenTask, category );                
                }
                catch ( Exception ex )
                {
                    ExceptionLogger.Readlog(ex, "Error occured during BS Task Read operation at" + ScreenName + "(" + ScreenNumber + ")", "Screen Task Read", taskfolder);
                }
            }

            //Assigning values to the screen WS Task
            if ( _screenPrizm3._TotalWSTasks > 0 )
            {
                try
                {
                    // Same pattern for WS: clear, then replace with the returned list.
                    _screenWSTaskIDList.Clear();
                    category = "WS";
                    _screenWSTaskIDList = TaskManager.ReadTaskXML( pFilestream, screenTask, category );
                }
                catch ( Exception ex )
                {
                    ExceptionLogger.Readlog(ex, "Error occured during WS Task Read operation at" + ScreenName + "(" + ScreenNumber + ")", "Screen Task Read", taskfolder);
                }
            }

            //Assigning values to the screen AH task
            if ( _screenPrizm3._TotalAHTasks > 0 )
            {
                try
                {
                    // Same pattern for AH: clear, then replace with the returned list.
                    _screenAHTaskIDList.Clear();
                    category = "AH";
                    _screenAHTaskIDList = TaskManager.ReadTaskXML( pFilestream, screenTask, category );
                }
                catch ( Exception ex )
                {
                    ExceptionLogger.Readlog(ex, "Error occured during AH Task Read operation at" + ScreenName + "(" + ScreenNumber + ")", "Screen Task Read", taskfolder);
                }
            }
        }

        public Boolean DirtyFlag
        {
            get { return _screenDirtyFlag; }
            set { _screenDirtyFlag = value; }
        }

        public Boolean ScreenFlag
        {
            get { return _localScreenFlag; }
            set { _localScreenFlag = value; }
        }

        public string ScreenName
        {
            get { return _screenName; }
            set { _screenName = value; }
        }

        public string ScreenDescription
        {
            get { return _screenDescription; }
            set { _screenDescription = value; }
        }

        /// <summary>
        /// Only Prizm3 screens store a byte count; other project types read 0 and ignore writes.
        /// </summary>
        public long ScreenBytes
        {
            get
            {
                if ( _screenProjectType == ProjectType.Prizm3 )
                    return _screenPrizm3._ScreenBytes;
                else
                    return 0;
            }
            set
            {
                // The long is narrowed to int; in an unchecked context 2147483648 is stored as
                // -2147483648.
                if ( _screenProjectType == ProjectType.Prizm3 )
                    _screenPrizm3._ScreenBytes = ( int )value;
            }
        }

        /// <summary>
        /// Reads and writes _screenPrizm3 directly, with no project type check, unlike ScreenBytes
        /// and Password.
        /// </summary>
        public ushort ScreenNumber
        {
            get { return _screenPrizm3.usScreenNumber; }
            set { _screenPrizm3.usScreenNumber = value; }
        }

        public string ScreenType
        {
            get
            {
                // Other project types report an empty string.
                if ( _screenProjectType == ProjectType.Prizm3 )
                    return ( _screenIsEV3 ? ( _screenType >> 6 ) : _screenType ).ToString();
                else
                    return "";
            }
            set
            {
                // Other project types drop the value without parsing it, so no FormatException
                // arises for them.
                if ( _screenProjectType == ProjectType.Prizm3 )
                {
                    // On EV3 screens the stored type is the given value shifted left by 6, for
                    // example "3" is stored as 192. The getter shifts the stored value back
                    // before returning it. A non-numeric string throws FormatException.
                    int screenType = Convert.ToInt32( value );
                    if ( _screenIsEV3 )
                        screenType <<= 6;
                    _screenType = screenType;
                }
            }
        }

        /// <summary>
        /// Same Prizm3-only pattern as ScreenBytes: other project types read 0 and drop writes.
        /// </summary>
        public short Password
        {
            get
            {
                if ( _screenProjectType == ProjectType.Prizm3 )
                    return _screenPrizm3._Password;
                else
                    return 0;
            }
            set
            {
                if ( _screenProjectType == ProjectType.Prizm3 )
                    _screenPrizm3._Password = value;
            }
        }

        /// <summary>
        /// Decides the 6-bit shift in ScreenType at the moment of access. A stored 192 reads "3"
        /// while this is true and "192" after it is set false, so set it before writing ScreenType.
        /// </summary>
        public Boolean IsEV3
        {
            get { return _screenIsEV3; }
            set { _screenIsEV3 = value; }
        }
 
    }
}
