/*
 * Rebuilds a screen's drawable objects from project XML and attaches their tasks, keys, groups and
 * z-order. ReadScreenObjectsXML goes through the rows of an object table in order. For each row it
 * refills one EV3Shape variable with the base fields and adjusts its coordinates and colours for
 * the product. It then builds the concrete shape for the row's type code, lets that shape read its
 * own XML from the screen's folder, and appends it to _screenShapes. After the loop, a second pass
 * over the list collects grouping data and gives wizard-type shapes the screen background colour,
 * and the task, key, group and data-entry z-order readers run in a fixed order. The smaller
 * methods query or patch the same _screenShapes list, keep the per-type task ID lists in step with
 * their counters, and turn type codes into names for error logs.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Data;
using System.Text;

namespace ClassList
{
    #region INTERNAL CLASSES
    public partial class Screen
    {

        /// <summary>
        /// Scans the whole shape list and returns true at the first entry whose _shapeID is one of
        /// the four keypad kinds; an empty list returns false. Every entry is cast to Shape, so the
        /// list is expected to hold only Shape instances.
        /// </summary>
        public bool IsScreenContainsKeypadObject()
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPAD || ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ASCIIKEYPAD || ((Shape)_screenShapes[i])._shapeID == DrawingObjects.CUSTOMKEYPAD || ((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPADWITHTAG)
                    return true;
            }

            return false;
        }


        /// <summary>
        /// After a tag changes, re-derives the limits of register data-entry shapes bound to that
        /// tag. A shape qualifies when its type is DATAENTRYREGISTER and its
        /// ShapeIdirectAddressTagID equals pTagStruct._TagTagID. The low and high limits are both
        /// recomputed from the tag's byte count. Every matching shape is updated, not just the
        /// first, and all other shapes are left as they are.
        /// </summary>
        public void SetObjectsPropertiesOnTagUpdate(CommonConstants.Prizm3TagStructure pTagStruct)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
                {
                    if (((RegisterDataEntry)_screenShapes[i]).ShapeIdirectAddressTagID == pTagStruct._TagTagID)
                    {
                        (((RegisterDataEntry)_screenShapes[i])).setLowLimit(pTagStruct._NoOfBytes);
                        (((RegisterDataEntry)_screenShapes[i])).setHighLimit(pTagStruct._NoOfBytes);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the screen task IDs list.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="taskID">The task ID.</param>
        public void UpdateTaskIDList(int type, int taskID)
        {
            // Each type code picks one task ID list and its counter in _screenPrizm3, so each list
            // length and its counter rise together. Code 2 goes to the BS list, 3 to the WS list
            // and 4 to the AH list. Any other code is ignored. A repeated taskID is added and
            // counted again.
            switch (type)
            {
                case 2:
                    _screenBSTaskIDList.Add(taskID);
                    _screenPrizm3._ToalBSTasks++;
                    break;
                case 3:
                    _screenWSTaskIDList.Add(taskID);
                    _screenPrizm3._TotalWSTasks++;
                    break;
                case 4:
                    _screenAHTaskIDList.Add(taskID);
                    _screenPrizm3._TotalAHTasks++;
                    break;
            }
        }

        /// <summary>
        /// The order of steps matters. Per-type tables are loaded first, then each object row is
        /// turned into a shape, then a pass over the finished list handles grouping and colours,
        /// then tasks and keys are read, then group info, and the data-entry z-order is fixed last.
        /// If pObjDataTable is null, the object loop and the colour/group pass are skipped, but
        /// tasks, keys, grouping and z-order still run.
        /// </summary>
        public void ReadScreenObjectsXML(FileStream pFilestream, int pObjectCount, short pProductID, DataTable pObjDataTable, DataSet screenTask, DataSet screenKeyTask)
        {
            // nShape0 is only measured: Marshal.SizeOf gives the size of the buffer nTemp, which
            // is handed to ReadGroupObjectInfo at the end.
            Shape.EV3Shape nShape0 = new Shape.EV3Shape();
            byte[] nTemp = new byte[Marshal.SizeOf(nShape0)];
            // These two values are set by the grouping pass after the object loop and passed to
            // ReadGroupObjectInfo. They stay false and 0 when no shape qualifies or the table is
            // null.
            bool anotherGroupObj = false;
            int maxGroupID = 0;            
            // The same nShape variable is refilled from each row before that row's shape is built
            // from it.
            Shape.EV3Shape nShape = new Shape.EV3Shape();
            FileInfo filenfo = new FileInfo(pFilestream.Name); ;
            // Cuts the project file path at the last place its extension text appears, so a file
            // named Demo.prj becomes Demo with its folder kept.
            string pFileName = pFilestream.Name.Remove(pFilestream.Name.LastIndexOf(filenfo.Extension));
            // The per-screen folder is <project path without
            // extension>\<XProjectData>\Screens\<screen number>. Every shape's ReadXML gets this
            // folder, and the per-type tables below are read from it.
            string pDirPath = pFileName + "\\" + CommonConstants.XProjectData + "\\Screens\\" + this.Prizm3ScreenStructure.usScreenNumber;
            string pObjDirPath = pDirPath + "\\";
            // One DataSet per object kind that keeps its extra data in a shared per-screen file. A
            // DataSet whose file is missing stays empty and is still passed to the readers.
            DataSet pCoilEntryDataTable = new DataSet();
            DataSet pRegDataTable = new DataSet();
            DataSet pCoilDataTable = new DataSet();
            DataSet pRegDisplayDataTable = new DataSet();
            DataSet pMsgDataTable = new DataSet();
            DataSet pStaticDataTable = new DataSet();
            DataSet pWordWizardDataTable = new DataSet();
            DataSet pBitWizardDataTable = new DataSet();
            if (pObjDataTable != null)
            {
                // Select() with no filter returns every row. The order of these rows is the order
                // in which shapes are appended, so it also fixes their z-levels.
                DataRow[] dataRows = pObjDataTable.Select();
                #region FP PROJECT OBJECT LEVEL VARIABLES DECLARATION

                // Each shared file is named by its type code plus the object XML extension. Files
                // 2 to 6 feed the data-entry and display cases with the same codes in the switch
                // below, and file 10 feeds the static-object reader.
                if (File.Exists(pObjDirPath + Convert.ToString(3) + CommonConstants.objectXMLFileExtension))
                {
                    pRegDataTable.ReadXml(pObjDirPath + Convert.ToString(3) + CommonConstants.objectXMLFileExtension);
                }
                if (File.Exists(pObjDirPath + Convert.ToString(5) + CommonConstants.objectXMLFileExtension))
                {
                    pRegDisplayDataTable.ReadXml(pObjDirPath + Convert.ToString(5) + CommonConstants.objectXMLFileExtension);
                }
                if (File.Exists(pObjDirPath + Convert.ToString(2) + CommonConstants.objectXMLFileExtension))
                {
                    pCoilEntryDataTable.ReadXml(pObjDirPath + Convert.ToString(2) + CommonConstants.objectXMLFileExtension);
                }
                if (File.Exists(pObjDirPath + Convert.ToString(4) + CommonConstants.objectXMLFileExtension))
                {
                    pCoilDataTable.ReadXml(pObjDirPath + Convert.ToString(4) + CommonConstants.objectXMLFileExtension);
                }
                if (File.Exists(pObjDirPath + Convert.ToString(6) + CommonConstants.objectXMLFileExtension))
                {
                    pMsgDataTable.ReadXml(pObjDirPath + Convert.ToString(6) + CommonConstants.objectXMLFileExtension);
                }
                // The bit and word wizard tables use the GraphicsList enum values as their file
                // numbers instead of literal codes.
                if (File.Exists(pObjDirPath + Convert.ToString((int)GraphicsList.BITBUTTON) + CommonConstants.objectXMLFileExtension))
                {
                    pBitWizardDataTable.ReadXml(pObjDirPath + Convert.ToString((int)GraphicsList.BITBUTTON) + CommonConstants.objectXMLFileExtension);
                }
                if (File.Exists(pObjDirPath + Convert.ToString((int)GraphicsList.WORDBUTTON) + CommonConstants.objectXMLFileExtension))
                {
                    pWordWizardDataTable.ReadXml(pObjDirPath + Convert.ToString((int)GraphicsList.WORDBUTTON) + CommonConstants.objectXMLFileExtension);
                }
                if (File.Exists(pObjDirPath + Convert.ToString(10) + CommonConstants.objectXMLFileExtension))
                {
                    pStaticDataTable.ReadXml(pObjDirPath + Convert.ToString(10) + CommonConstants.objectXMLFileExtension);
                }
                #endregion
                // Each row is read inside its own try block. A failing row is logged and the loop
                // moves on, so one bad object does not stop the rest of the screen from loading.
                for (int pObjLoop = 0; pObjLoop < dataRows.Length; pObjLoop++)
                {
                    try
                    {
			 #region Read_Base_PrizmEV3_Shape_Fields
                        // Convert throws if a column is missing or holds DBNull. It also throws if
                        // a value does not fit, for example 300 into a byte. Any of these sends
                        // the row to the catch below before a shape is built.
                        nShape._ScreenObjectSize = Convert.ToInt32(dataRows[pObjLoop]["ScrnObjSz"]);
                        nShape._ObjectType = Convert.ToByte(dataRows[pObjLoop]["ObjType"]);
                        nShape._AdjustingByte = Convert.ToByte(dataRows[pObjLoop]["AdjByte"]);
                        nShape._TopLeftX = Convert.ToInt16(dataRows[pObjLoop]["TLX"]);
                        nShape._TopLeftY = Convert.ToInt16(dataRows[pObjLoop]["TLY"]);
                        nShape._BottomRightX = Convert.ToInt16(dataRows[pObjLoop]["BRX"]);
                        nShape._BottomRightY = Convert.ToInt16(dataRows[pObjLoop]["BRY"]);
                        nShape._ObjectNumber = Convert.ToByte(dataRows[pObjLoop]["ObjNo"]);
                        nShape._NumberOfAnotherChainedObject = Convert.ToByte(dataRows[pObjLoop]["NoOfChainedObj"]);
                        nShape._Thickness = Convert.ToByte(dataRows[pObjLoop]["Thickness"]);
                        nShape._BGColor = Convert.ToByte(dataRows[pObjLoop]["BGClr"]);
                        nShape._FGColor = Convert.ToByte(dataRows[pObjLoop]["FGClr"]);
                        nShape._FlashScrollSpeed = Convert.ToByte(dataRows[pObjLoop]["FlshScrollSpd"]);
                        nShape._ZLevel = Convert.ToByte(dataRows[pObjLoop]["ZLvl"]);
                        nShape._Border = Convert.ToByte(dataRows[pObjLoop]["Brdr"]);
                        nShape._Animation = Convert.ToByte(dataRows[pObjLoop]["Animation"]);
                        nShape._ColorAnimation = Convert.ToByte(dataRows[pObjLoop]["ColrAnimation"]);


                        // objId is the key each reader uses to find this object's own records in
                        // the per-type tables and files.
                        int objId = Convert.ToInt32(dataRows[pObjLoop]["ObjID"]);


                        // On fixed-grid products the stored corners are grid cell positions and
                        // are scaled to pixels here. With a grid width of 8, a stored TLX of 3
                        // becomes 24. Convert.ToInt16 throws if the product goes past 32767, which
                        // ends this row in the catch.
                        if (CommonConstants.IsFixedGridSizeProduct(Convert.ToInt32(pProductID)))
                        {
                            nShape._TopLeftX = Convert.ToInt16(nShape._TopLeftX * CommonConstants.FixedGridWidth);
                            nShape._TopLeftY = Convert.ToInt16(nShape._TopLeftY * CommonConstants.FixedGridHeight);
                            nShape._BottomRightX = Convert.ToInt16(nShape._BottomRightX * CommonConstants.FixedGridWidth);
                            nShape._BottomRightY = Convert.ToInt16(nShape._BottomRightY * CommonConstants.FixedGridHeight);
                       
                        }
                        // On products flagged for colour reversal, both colour indexes are passed
                        // through ReverseByte before any shape sees them.
                        if (CommonConstants.ProductDataInfo.IsColorReverse)
                        {
                            nShape._BGColor = CommonConstants.ReverseByte(nShape._BGColor);
                            nShape._FGColor = CommonConstants.ReverseByte(nShape._FGColor);
                        }
                        // When the product palette has only two rows, a colour index of 100 is
                        // replaced by 1, which keeps it inside the two-row palette.
                        if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
                        {
                            if (nShape._BGColor == 100) nShape._BGColor = 1;
                            if (nShape._FGColor == 100) nShape._FGColor = 1;
                        }
                        #endregion
                        // These three readers run for every row before the switch, with no type
                        // check here. Codes 10–13, 61, 63 and 64, which GetShapeName names, have
                        // no case in the switch. Within this method, these calls are all that
                        // happens for such rows.
                        ReadStaticObjectInfoXML(pFilestream, nShape, pStaticDataTable, pDirPath, objId);
                        ReadBitWizardObjectInfoXML(pFilestream, nShape, pBitWizardDataTable, pDirPath, objId);
                        ReadWordWizardObjectInfoXML(pFilestream, nShape, pWordWizardDataTable, pDirPath, objId);
                        // Almost every case follows the same pattern: build the shape from the
                        // adjusted corners, give it the base fields, read its own XML, then append
                        // it. A type code with no case adds nothing.
                        switch (nShape._ObjectType)
                        {
                          #region AREA SHAPES
                            #region Single Bargraph
                            // Single bargraph, built from the adjusted corners and then filled
                            // from its XML.
                            case 21:
                                SingleBargraph sSDD = new SingleBargraph(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                sSDD.ev3ScreenObject = nShape;
                                sSDD.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(sSDD);
                                break;
                            #endregion
                            #region Date
                            case 8:
                                Date sMDO = new Date(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                sMDO.ev3ScreenObject = nShape;
                                sMDO.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(sMDO);
                                break;
                            #endregion

                            #region Time
                            case 7://time
                                Time tO = new Time(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                tO.ev3ScreenObject = nShape;
                                tO.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(tO);
                                break;
                            #endregion
                            #region TextWizard
                            case 41://MultiLingual Text  objects
                                TextWizard tW = new TextWizard(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                tW.ev3ScreenObject = nShape;
                                tW.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(tW);
                                break;
                            #endregion
                            #region TextObject
                            case 1:
                                TextObject to = new TextObject(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                to.ev3ScreenObject = nShape;
                                to.ReadXML(pFilestream, pDirPath, objId);
                                // Only factory screens get default text values applied. pProductID
                                // is passed by ref, so any change made there carries into the
                                // product checks on keys and tasks later in this method.
                                if (_screenType == Convert.ToByte(ClassList.ScreenType.Factory))
                                    to.SetDefaultValuesofTextobject(ref pProductID);
                                this._screenShapes.Add(to);
                                break;
                            #endregion
                            #region Multiple Bargraph
                            case 66:
                                BarGraph bg = new BarGraph(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                bg.ev3ScreenObject = nShape;
                                bg.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(bg);
                                // getDrawData runs after the bargraph is in the list and after its
                                // XML has been read.
                                bg.getDrawData();
                                break;
                            #endregion

                            #region JPEG OBJECT
                            case 0:
                                Picture p0 = new Picture();
                                p0.ev3ScreenObject = nShape;
                                p0.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(p0);
                                break;
                            #endregion
                            #region ADVANCED PICTURE
                            case 96:
                                string fpath = pFilestream.Name;
                                string fName = fpath.Substring(fpath.LastIndexOf("\\") + 1);
                                FileInfo finfo = new System.IO.FileInfo(fpath);
                                string direct = finfo.Directory.ToString();
                                string fpath1 = pFilestream.Name.Substring(pFilestream.Name.LastIndexOf("\\") + 1);
                                System.IO.FileInfo finfo2 = new System.IO.FileInfo(fpath1);
                                string direct1 = fpath1.Remove(fpath1.LastIndexOf(finfo2.Extension));
                                string imgName = pFilestream.Name.Substring(pFilestream.Name.LastIndexOf('\\'), pFilestream.Name.Length - pFilestream.Name.LastIndexOf('\\'));
                                imgName = imgName.Remove(0, 1);
                                string picPath = direct + "\\" + direct1 + "\\" + "Picture" + "\\bmp";

                                picPath = picPath + Convert.ToString(this.ScreenNumber) + imgName.Remove(imgName.Length - 4, 4) + pObjLoop + "_T.bmp";
                                // The advanced picture is marked as not read from a binary source
                                // before ReadXML runs, so its reader takes the XML path.
                                bool _Readfrombin = false;
                                AdvancedPicture p3 = new AdvancedPicture();
                                p3.ReadFromBin = _Readfrombin;
                                p3.ev3ScreenObject = nShape;

                                p3.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(p3);
                                break;
                            #endregion
                            #region Analogmeter
                            case 65:
                                AnalogMeter aM = new AnalogMeter(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                aM.ev3ScreenObject = nShape;
                                aM.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(aM);
                                break;
                            #endregion
                            #region SpeedoMeter
                            case 99://SpeedoMeter
                                SpeedoMeter spdMeter = new SpeedoMeter(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                spdMeter.ev3ScreenObject = nShape;
                                spdMeter.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(spdMeter);
                                break;
                            #endregion
                            #region KEYPAD
                            case 67://Keypad
                                Keypad kpO = new Keypad(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                kpO.ev3ScreenObject = nShape;
                                kpO.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(kpO);
                                break;
                            #endregion
                            #region TREND
                            case 68://Trend
                                Trend tO1 = new Trend(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                tO1.ev3ScreenObject = nShape;
                                // Unlike most cases, the trend is appended before ReadXML. If its
                                // read throws, the trend stays in the list and the catch skips the
                                // z-level and offset steps for it.
                                this._screenShapes.Add(tO1); tO1.ReadXML(pFilestream, pDirPath, objId);
                                break;
                            #endregion
                            #region XYTREND
                            case 97://XY Plot  
                                XYTrend xTrend = new XYTrend(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                xTrend.ev3ScreenObject = nShape;
                                xTrend.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(xTrend);
                                break;
                            #endregion
                            #region HISTORICALTREND
                            case 69://Historical Trend
                                HistoricalTrend hTrend = new HistoricalTrend(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                hTrend.ev3ScreenObject = nShape;
                                hTrend.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(hTrend);
                                // Records that the screen holds at least one historical trend;
                                // this method never resets the flag.
                                this._isHistoricalTrendPresent = true;
                                break;
                            #endregion
                            #region ALARM
                            case 16:
                                NewAlarmWindow alM = new NewAlarmWindow(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                alM.ev3ScreenObject = nShape;
                                alM.ReadXML(pFilestream, pDirPath, objId);
                                // For the four listed product families, reading an alarm from a
                                // project whose read version is below 93 sets DirtyFlag. For
                                // example, version 92 sets it and version 93 does not. Other
                                // products never set it here.
                                if (((CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductIdentifier)) || CommonConstants.IsProductSupportedFP4020MR(CommonConstants.ProductIdentifier) || (CommonConstants.IsProductSupportedFP4030MR(CommonConstants.ProductIdentifier)) || (CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductIdentifier))) && (CommonConstants.ProjectReadVersion < 93))
                                {
                                    DirtyFlag = true;
                                }
                                this._screenShapes.Add(alM);
                                break;
                            #endregion
                            #region KEYPADPASSWORD
                            case 42://Keypad Password
                                KeypadPassword ksO = new KeypadPassword(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                ksO.ev3ScreenObject = nShape;

                                ksO.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(ksO);
                                break;
                            #endregion
                            #region EDITPASSWORD
                            case 45://Edit Password
                                EditPassword edtO = new EditPassword(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                edtO.ev3ScreenObject = nShape;
                                edtO.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(edtO);
                                break;
                            #endregion
                            #region ASCIIKEYPAD
                            case 46://Ascii Keypad 
                                AsciiKeypad aky = new AsciiKeypad(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                aky.ev3ScreenObject = nShape;
                                aky.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(aky);
                                break;
                            #endregion
                            #region CUSTOMKEYPAD
                            case 95:
                                CustomKeypad ckp = new CustomKeypad(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                ckp.ev3ScreenObject = nShape;
                                ckp.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(ckp);
                                break;
                            #endregion
                            #region KEYPADWITHTAG
                            case 98:
                                KeypadWithTag kty = new KeypadWithTag(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                kty.ev3ScreenObject = nShape;
                                kty.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(kty);
                                break;
                            #endregion

                            #region PolyLine
                            // Screen_DoubleClick runs with the new polyline as the only selected
                            // shape. The selection is cleared before and after, so no earlier
                            // shape is caught and nothing is left selected.
                            case 90://Polyline
                                PolyLine poly = new PolyLine();
                                poly.ev3ScreenObject = nShape;
                                poly.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(poly);
                                this._screenSelectedShapes.Clear();
                                this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
                                Screen_DoubleClick();
                                this._screenSelectedShapes.Clear();
                                break;
                            #endregion
                            #region Polygon
                            // Same select, double-click and clear sequence as the polyline,
                            // applied to the new polygon.
                            case 91://Polygon
                                Polygon polyg = new Polygon();
                                polyg.ev3ScreenObject = nShape;
                                polyg.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(polyg);
                                this._screenSelectedShapes.Clear();
                                this._screenSelectedShapes.Add(this._screenShapes.Count - 1);
                                Screen_DoubleClick();
                                this._screenSelectedShapes.Clear();
                                break;
                            #endregion
                            #region Arc
                            case 92://Arc
                                Arc arcObj = new Arc(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                arcObj.ev3ScreenObject = nShape;
                                arcObj.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(arcObj);
                                break;
                            #endregion
                            #region Pie
                            case 93: //Pie
                                Pie pieObj = new Pie(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                pieObj.ev3ScreenObject = nShape;
                                pieObj.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(pieObj);
                                break;
                            #endregion
                            // Chord follows the plain pattern: build, give base fields, read XML,
                            // append.
                            case 94: //Chord
                                Chord chordObj = new Chord(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                chordObj.ev3ScreenObject = nShape;
                                chordObj.ReadXML(pFilestream, pDirPath, objId);
                                this._screenShapes.Add(chordObj);
                                break;
                            #endregion
                            #region DATA OBJECTS
                            #region DATAENTRYCOIL
                            // Data-entry shapes also get the screen number and their preloaded
                            // per-type DataSet. They set _screenIsDataEntryObjectPresent, which
                            // this method never clears.
                            case 2://Coil Data Entry
                                CoilDataEntry coilDE = new CoilDataEntry(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                coilDE.ev3ScreenObject = nShape;
                                coilDE.ScreenNumber = this.ScreenNumber;
                                coilDE.ReadXML(pFilestream, pCoilEntryDataTable, pDirPath, objId);
                                this._screenShapes.Add(coilDE);
                                this._screenIsDataEntryObjectPresent = true;
                                break;
                            #endregion
                            #region DATAENTRYREGISTER
                            // Register data entry reads from the table loaded from file 3. These
                            // are the shapes SetObjectsPropertiesOnTagUpdate later matches by tag.
                            case 3://Register Data Entry
                                RegisterDataEntry regDE = new RegisterDataEntry(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                regDE.ev3ScreenObject = nShape;
                                regDE.ScreenNumber = this.ScreenNumber;
                                regDE.ReadXML(pFilestream, pRegDataTable, pDirPath, objId);
                                this._screenShapes.Add(regDE);
                                this._screenIsDataEntryObjectPresent = true;
                                break;
                            #endregion
                            #region DISPLAYDATACOIL
                            // Display shapes get their per-type DataSet but not the screen number,
                            // and they do not set the data-entry flag.
                            case 4://Display Data Coil
                                CoilDisplayData coilDD = new CoilDisplayData(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                coilDD.ev3ScreenObject = nShape;
                                coilDD.ReadXML(pFilestream, pCoilDataTable, pDirPath, objId);
                                this._screenShapes.Add(coilDD);
                                break;
                            #endregion
                            #region DISPLAYDATAREGISTER
                            case 5://Display Data Register
                                RegisterDisplayData regDD = new RegisterDisplayData(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                regDD.ev3ScreenObject = nShape;
                                regDD.ReadXML(pFilestream, pRegDisplayDataTable, pDirPath, objId);
                                this._screenShapes.Add(regDD);
                                break;
                            #endregion
                            #region DISPLAYDATAMESSAGE
                            case 6://Message Display Data
                                RegisterTextDisplayData mDD = new RegisterTextDisplayData(nShape._TopLeftX, nShape._TopLeftY, nShape._BottomRightX, nShape._BottomRightY);
                                mDD.ev3ScreenObject = nShape;
                                mDD.ReadXML(pFilestream, pMsgDataTable, pDirPath, objId);
                                this._screenShapes.Add(mDD);
                                break;
                            #endregion
                            #endregion
                        }
                        #region REST OF COMMON ID ASSIGNMENT  and CONSTRAINT CHECK
                        ((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeZLevel = this._screenShapes.Count;

                        // Before this check, the last shape in the list got _shapeZLevel equal to
                        // the list count, so the nth shape appended gets level n. On popup screens
                        // the shape is moved from screen coordinates to coordinates relative to
                        // the popup. The else below pairs with the type test, not the popup test,
                        // so non-popup screens are never shifted. For types 1–6 the shift happens
                        // only if TL plus TempBorderDiff, minus the popup origin, stays at 0 or
                        // above on both axes. For example, a popup at (100,50) with TL (120,60)
                        // and a difference of 0 gives TL (20,10); BR moves by the same amount, and
                        // the popup origin is stored on the shape.
                        if ((Prizm3ScreenStructure)._BasePopupType == 1)  //if screen is popup we need to change the coordinates of the object based on the parent
                            if ((nShape._ObjectType == 1) || (nShape._ObjectType == 3) || (nShape._ObjectType == 2) || (nShape._ObjectType == 4) || (nShape._ObjectType == 5) || (nShape._ObjectType == 6))
                            {
                                if (((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X + ((Shape)this._screenShapes[this._screenShapes.Count - 1]).TempBorderDiff - ((Prizm3ScreenStructure)._TopLeftX) >= 0
                                && (((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y + ((Shape)this._screenShapes[this._screenShapes.Count - 1]).TempBorderDiff - ((Prizm3ScreenStructure)._TopLeftY) >= 0))
                                {
                                    ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X - (Prizm3ScreenStructure)._TopLeftX,
                                                                                                                   ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y - (Prizm3ScreenStructure)._TopLeftY);
                                    ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.X - (Prizm3ScreenStructure)._TopLeftX,
                                                                                                                   ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.Y - (Prizm3ScreenStructure)._TopLeftY);

                                    ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;
                                    ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                                }

                            }
                            else
                            {
                                // Other types on a popup are shifted the same way without the
                                // TempBorderDiff term. Text wizards and types 65 and 66 are never
                                // shifted.
                                if (((Shape)this._screenShapes[this._screenShapes.Count - 1])._shapeID != DrawingObjects.TEXTWIZARD && nShape._ObjectType != 65 && nShape._ObjectType != 66)
                                    if ((((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X - ((Prizm3ScreenStructure)._TopLeftX) >= 0)
                                    && (((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y - (Prizm3ScreenStructure)._TopLeftY >= 0))
                                    {
                                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.X - (Prizm3ScreenStructure)._TopLeftX,
                                                                                                                       ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeTL.Y - (Prizm3ScreenStructure)._TopLeftY);
                                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR = new Point(((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.X - (Prizm3ScreenStructure)._TopLeftX,
                                                                                                                       ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ShapeBR.Y - (Prizm3ScreenStructure)._TopLeftY);

                                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenLeft = Prizm3ScreenStructure._TopLeftX;
                                        ((Shape)this._screenShapes[this._screenShapes.Count - 1]).PopUpScreenTop = Prizm3ScreenStructure._TopLeftY;
                                    }
                            }
                        // Outside a screen import, the static shapeObjectCount is raised to the
                        // largest ObjectID seen. If the count is 12, an ObjectID of 15 raises it
                        // to 15, and an ObjectID of 9 leaves it unchanged.
                        if (!CommonConstants.ImportScreenFlag)  //to not break the id increment for imported objects
                            if (Shape.shapeObjectCount < ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ObjectID)    //to update has the greatest AC objects id in the project
                                Shape.shapeObjectCount = ((Shape)this._screenShapes[this._screenShapes.Count - 1]).ObjectID;
                        #endregion
                    }
                    catch (Exception nEx)
                    {
                        // The log names the object type through GetShapeName, plus the screen
                        // name, screen number and object folder. The loop then carries on with the
                        // next row.
                        ExceptionLogger.Readlog(nEx, "Error occured for Object " + GetShapeName(nShape._ObjectType) + " read at " + this.ScreenName + "(" + this.ScreenNumber + ")", "Screen object Information read", pObjDirPath);
                    }
                }


                // The per-type tables are only needed while shapes read from them, so they are
                // disposed once the object loop is done.
                pCoilEntryDataTable.Dispose();
                pRegDataTable.Dispose();
                pCoilDataTable.Dispose();
                pRegDisplayDataTable.Dispose();
                pMsgDataTable.Dispose();
                pStaticDataTable.Dispose();
                pWordWizardDataTable.Dispose();
                pBitWizardDataTable.Dispose();

                #region COMMON GROUP FORMING
                //the below procedure is for forming the groupid of GROUPED OBJECTS AND UPDATING THEM
                for (int i = 0; i < _screenShapes.Count; i++)
                {
                    // Any shape whose chained-object count is non-negative marks the screen as
                    // having grouped objects. maxGroupID keeps the largest ChainedObjectNumber
                    // found.
                    if (((Shape)this._screenShapes[i]).ev3ScreenObject._NumberOfAnotherChainedObject >= 0)
                    {
                        anotherGroupObj = true;
                        if (maxGroupID < ((Shape)this._screenShapes[i]).ChainedObjectNumber)
                            maxGroupID = ((Shape)this._screenShapes[i]).ChainedObjectNumber;
                    }
                    // The background colour comes from the palette row at the screen's background
                    // index, using columns 0, 1 and 2 as red, green and blue. Bit lamps get that
                    // colour. Word buttons and word lamps get the raw index instead. Remaining
                    // shapes for which IsShapeTypeisNotAllowedOverlappedobjects is true, and which
                    // are not on the exclusion list, are handled as BitWizard and get the colour.
                    if (_screenPrizm3.usScreenNumber > 0)                   //in order not to execute this when  the new trial project is opene in the screen so never do any operation on application tree
                    {
                        if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.BITLAMP)
                            (this._screenShapes[i] as BitWizard).ScreenBGColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 0],
                                CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 1],
                                CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 2]);
                        else if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDBUTTON)
                            (this._screenShapes[i] as WordWizard).ScreenBackGroundColor = _screenPrizm3._ScreenBgColorIndex;
                        else if ((this._screenShapes[i] as Shape)._shapeID == DrawingObjects.WORDLAMP)
                            (this._screenShapes[i] as WordWizard).ScreenBackGroundColor = _screenPrizm3._ScreenBgColorIndex;
                        else if (((this._screenShapes[i] as Shape).IsShapeTypeisNotAllowedOverlappedobjects()) &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.TREND &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.KEYPAD &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.HISTORICALTRENDS &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DISPLAYDATACOIL &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DISPLAYDATAREGISTER &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.ASCIIKEYPAD &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DATAENTRYCOIL &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DATAENTRYREGISTER &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.TEXTWIZARD &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.TEXTOBJECT &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.DISPLAYDATAREGISTERTEXT &&
                            (this._screenShapes[i] as Shape)._shapeID != DrawingObjects.ALARM)
                            (this._screenShapes[i] as BitWizard).ScreenBGColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 0],
CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 1],
CommonConstants.ProductDataInfo.ColorArray[_screenPrizm3._ScreenBgColorIndex, 2]);
                    }
                }
                #endregion
            }

            #region COMMON TASK CODE +KEYPAD TASK
            // Screen-level tasks are read for every screen, even when there was no object table.
            ReadScreenTasksListInfoXML(pFilestream, screenTask);

            // The product ID decides what else is read. For products 509 and 500, and for
            // keypad-only products, only screen keys are read. For products in the ID list below,
            // and for touchscreen or keypad-plus-touchscreen products, object task info is read
            // first and then screen keys. For example, product 721 reads both. All remaining
            // products read only object task info.
            switch (pProductID)
            {
                case 509://read keysTask when the project is prizm or EV3Handhel product
                case 500:
                    ReadScreenKeysFor720XML(pFilestream, screenKeyTask);
                    break;
                default:
                    if (CommonConstants.IsProductSupportsKeypadOnly(pProductID))
                    {
                        ReadScreenKeysFor720XML(pFilestream, screenKeyTask);
                    }
                    else
                    {
                        bool readKeysTask;
                        switch (pProductID)
                        {

                            case 721:
                            case 688:
                            case 3503:
                            case 3801:
                            case 3504:
                            case 5706:
                            case 5707:
                            case 5708:
                            case 5709:
                            case 5710:
                            case 5711:
                            case 5712:
                            case 5713:
                                readKeysTask = true;
                                break;
                            default:
                                readKeysTask = CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) || CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID);
                                break;
                        }
                        if (readKeysTask)
                        {
                            long pStreamPositionForTask = pFilestream.Position;
                            ReadTaskInfoOfScreenObjectsXML(pFilestream, pObjDataTable);
                            #region READ XTOUCH TASK LIST
                            ReadScreenKeysFor720XML(pFilestream, screenKeyTask);
                            #endregion                                    
                        }
                        else
                        {
                            ReadTaskInfoOfScreenObjectsXML(pFilestream, pObjDataTable);
                        }

                    }
                    break;
            }

            #endregion
            
            #region COMMON GROUPINGCODE
            // Group info is read after tasks and keys. It uses the flag and highest group number
            // from the pass above, plus the nTemp buffer sized to EV3Shape.
            ReadGroupObjectInfo(anotherGroupObj, maxGroupID, nTemp);//fix for group id and group write
            #endregion

            // Runs last, once every shape is in the list with its z-level set.
            ArrangeZOrderForDataEntry();

        }
        #region FUNCTION DEFINITIONS

        /// <summary>
        /// Turns an object type code into the name used in load-error logs. Codes without an entry,
        /// such as 94 and 99, come back as "Default".
        /// </summary>
        private string GetShapeName(int objectType)
        {
            string name = "";
            switch (objectType)
            {
                case 10:
                    name = "Rectangle";
                    break;
                case 11:
                    name = "Ellipse";
                    break;
                case 12:
                    name = "Round Rectangle";
                    break;
                case 13:
                    name = "Line";
                    break;
                case 61:
                    name = "Bit Button";
                    break;
                case 63:
                    name = "Word Button";
                    break;
                case 64:
                    name = "Word Lamp";
                    break;
                case 21:
                    name = "Single Bargraph";
                    break;
                case 8:
                    name = "Date";
                    break;
                case 7:
                    name = "Time";
                    break;
                case 41:
                    name = "Mutilingual Text";
                    break;
                case 1:
                    name = "Text";
                    break;
                case 66:
                    name = "Multiple Bargraph";
                    break;
                case 0:
                    name = "Bitmap";
                    break;
                case 96:
                    name = "Picture";
                    break;
                case 65:
                    name = "Analogmeter";
                    break;
                case 67:
                    name = "Keypad";
                    break;
                case 68:
                    name = "Trend";
                    break;
                case 97:
                    name = "XY Plot";
                    break;
                case 69:
                    name = "Historical Trend";
                    break;
                case 16:
                    name = "Alarm";
                    break;
                case 42:
                    name = "Keypad Password";
                    break;
                case 45:
                    name = "Edit Password";
                    break;
                case 46:
                    name = "Ascii Keypad";
                    break;
                case 95:
                    name = "Custom Keypad";
                    break;
                case 98:
                    name = "Advanced Custom keypad";
                    break;
                case 90:
                    name = "Polyline";
                    break;
                case 91:
                    name = "Polygon";
                    break;
                case 92:
                    name = "Arc";
                    break;
                case 93:
                    name = "Pie";
                    break;
                case 2:
                    name = "Coil Data Entry";
                    break;
                case 3:
                    name = "Register Data Entry";
                    break;
                case 4:
                    name = "Display Data Coil";
                    break;
                case 5:
                    name = "Display Data Register";
                    break;
                case 6:
                    name = "Message Display Data";
                    break;
                default:
                    name = "Default";
                    break;
            }
            return name;
        }
        #endregion
    }
    #endregion
}
