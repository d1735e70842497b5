/*
 * Saves a bar graph's settings to an XML file shared by every bar graph in a save folder, and
 * loads them back. The file is named after the BARGRAPH graphics-list value. WriteXML loads the
 * existing file, or the template tables when there is none, then appends rows for this object: one
 * ObjInfo row, one BarInfo row per bar, one label text row per language, and one bar text row per
 * labelled bar and language. It then writes the whole data set back. ReadXML resets defaults and
 * then picks this object's rows out of the same tables by ObjectID. Bar text rows carry no counts
 * of their own, so reading them depends on the bar count, language count and per-bar label flags
 * already read from ObjInfo and BarInfo.
 */
#region "Using Directives.."
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
#endregion

namespace ClassList
{
    /// <summary>
    /// Class for Bar Graph Element
    /// </summary>
    public partial class BarGraph : Rectangular
    {
        #region "Public Variables.."        
        /// <summary>
        /// Get/Set property for aray of tag addresses.
        /// </summary>
        public byte[,] IndirectTagAddressArray
        {
            // The getter returns the stored two-dimensional array itself, not a copy, so changes
            // made through it alter the field directly.
            get { return _bargraphIndirectTagAddress; }
            set { _bargraphIndirectTagAddress = value; }
        }

        /// <summary>
        /// Gets/Sets X coordinate of the top left point of the bar.
        /// </summary>
        public short[] TopLeftX
        {
            // The getter hands out the stored array, so edits through it change the top-left X
            // values that WriteXML saves as TLX for each bar.
            get { return _bargraphTopLeftX; }
            set { _bargraphTopLeftX = value; }
        }

        /// <summary>
        /// Gets/Sets Y coordinate of the top left point of the bar.
        /// </summary>
        public short[] TopLeftY
        {
            get { return _bargraphTopLeftY; }
            set { _bargraphTopLeftY = value; }
        }

        /// <summary>
        /// Get/Set property for bargraph simulation index
        /// </summary>
        public int SimulationIndex
        {
            // The same field is also set by the LanguageIndex setter and saved and restored as
            // SimIndx.
            get { return _bargraphSimulationIndex; }
            set { _bargraphSimulationIndex = value; }
        }

        /// <summary>
        /// Get/Set Property for LabelFont
        /// </summary>
        public CommonConstants.FontInfo LabelFont
        {
            get { return _bargraphLblFontInfo; }
            set { _bargraphLblFontInfo = value; }
        }

        /// <summary>
        /// Get/Set Property for font family for label.
        /// </summary>
        public Int16[] BargraphLblFaceName
        {
            get { return _bargraphLblFaceName; }
            set { _bargraphLblFaceName = value; }
        }

        /// <summary>
        /// Get/Set Property for character array containing family name.
        /// </summary>
        public Int16[] LabelCharOfFaceName
        {
            get { return _bargraphLblCharOfFaceName; }
            set { _bargraphLblCharOfFaceName = value; }
        }

        /// <summary>
        /// Get/Set Property for mapped font for label.
        /// </summary>
        public System.Drawing.Font BargraphLblMappedFont
        {
            get { return _bargraphLblMappedFont; }
            set { _bargraphLblMappedFont = value; }
        }

        #region "Simulation Variables"
        /// <summary>
        /// Gets/Sets whether to fill the bar graph with Initial tag value.
        /// </summary>
        public bool PicturByteFlag
        {
            // Backed by _bargraphFlag, which neither WriteXML nor ReadXML saves or restores.
            get { return _bargraphFlag; }
            set { _bargraphFlag = value; }
        }
        #endregion
        #endregion

        #region "Properties"
        public override int LanguageIndex
        {
            // Setting the language index also sets SimulationIndex to the low eight bits of the
            // value. For example, 0x0102 gives a simulation index of 2, while LanguageIndex keeps
            // the full 0x0102.
            get { return _shapeLanguageIndex; }
            set
            {
                SimulationIndex = (byte)(value & 0xff);
                _shapeLanguageIndex = value;
            }
        }

        /// <summary>
        /// Property for Array of y axis text ..
        /// </summary>
        public string[] YAxisText
        {
            get { return this._bargraphYaxisLabelText; }
            set { this._bargraphYaxisLabelText = value; }
        }

        /// <summary>
        /// Array cotaining simulation values for bar
        /// </summary>
        public double[] Simulation
        {
            get
            {
                // ReadXML writes into this array element by element, so it must already hold at
                // least as many elements as there are saved bars.
                return _bargraphSimulation;
            }

            set
            {
                _bargraphSimulation = value;
            }
        }

        /// <summary>
        /// Index of Selected Bar
        /// </summary>
        public int SelectedBar
        {
            get
            {
                return _bargraphSelectedBar;
            }
            set
            {
                _bargraphSelectedBar = value;
            }
        }
        #endregion

        #region "Public Methods"

        /// <summary>
        /// Function Breaks the 32 bit integer into bytes of array of bytes
        /// </summary>
        /// <param name="pTemparr">byte array of four elements</param>
        /// <param name="pProperty">Integer re fered to as property in the VB code. </param>
        public void BREAKINT(byte[] pTemparr, UInt32 pProperty)
        {
            // Splits the value into bytes, lowest byte first: 0x12345678 gives pTemparr = {0x78,
            // 0x56, 0x34, 0x12}. pTemparr must hold at least four elements; any elements after
            // index 3 are left unchanged.
            pTemparr[3] = (Byte)((pProperty & 0xff000000) >> 24);
            pTemparr[2] = (Byte)((pProperty & 0xff0000) >> 16);
            pTemparr[1] = (Byte)((pProperty & 0xff00) >> 8);
            pTemparr[0] = (Byte)((pProperty & 0xff));
        }
        #endregion

        #region functions
        public override void WriteXML(FileStream pfilestream, string SavePath)
        {
            // Appends this object's rows to the bar graph file under SavePath and keeps any rows
            // other objects already stored there. pfilestream is only passed on to
            // WriteAnimationXML. Rows are only added, never removed, so two calls against the same
            // file leave two sets of rows with the same ObjID.
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataSet dsanimation = new System.Data.DataSet();
            // Both template paths are built from the process's current working directory, so they
            // resolve relative to wherever the process was started.
            string str = Directory.GetCurrentDirectory() + "\\" + CommonConstants.XMLTemplateFolder + "\\" + Convert.ToString((int)GraphicsList.BARGRAPH) + CommonConstants.objectXMLFileExtension;
            string strAnimationXMLPath = Directory.GetCurrentDirectory() + "\\" + CommonConstants.XMLTemplateFolder + "\\" + CommonConstants.ObjectAnimationXMLFile;
            // SavePath changes from a folder to a file path: the numeric value of
            // GraphicsList.BARGRAPH followed by the object file extension, one file for all bar
            // graphs in the folder.
            SavePath = SavePath + "\\" + Convert.ToString((int)GraphicsList.BARGRAPH) + CommonConstants.objectXMLFileExtension;
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dtObjInfo = new System.Data.DataTable();
            System.Data.DataTable dtBarInfo = new System.Data.DataTable();
            System.Data.DataTable dtLabelInfo = new System.Data.DataTable();
            System.Data.DataTable DtBarTextInfoTable = new System.Data.DataTable();

            // An existing file already holds rows from earlier objects; its tables are reused so
            // the new rows are appended after them.
            if (File.Exists(SavePath))
            {
                ds.ReadXml(SavePath);
                // WriteXml without a schema leaves out a table with no rows (no labelled bars, no
                // languages): its columns are taken from the template, as the Animation table below.
                System.Data.DataSet dsTemplate = new System.Data.DataSet();
                foreach (string strTable in new string[] { "BarInfo", "TxtChrInfo", "BarChrInfo" })
                {
                    if (ds.Tables[strTable] != null)
                        continue;
                    // The template is read at most once, on the first missing table. Each copied
                    // table keeps the template columns, and its rows are cleared so no template
                    // data reaches the file.
                    if (dsTemplate.Tables.Count == 0)
                        dsTemplate.ReadXml(str);
                    ds.Tables.Add(dsTemplate.Tables[strTable].Copy());
                    ds.Tables[strTable].Rows.Clear();
                }
                dt = ds.Tables["Animation"];
                dtObjInfo = ds.Tables["ObjInfo"];
                dtBarInfo = ds.Tables["BarInfo"];
                dtLabelInfo = ds.Tables["TxtChrInfo"];
                DtBarTextInfoTable = ds.Tables["BarChrInfo"];

                // The Animation table is only created here when this object animates (blink,
                // movement or style value 3). If neither this object nor any earlier one animates,
                // the file keeps no Animation table.
                if (dt == null)
                {
                    if (_shapeEV3Shape._Animation == (int)CommonConstants.AnimationStyle.BLINK || _shapeEV3Shape._Animation == (int)CommonConstants.AnimationStyle.MOVEMENT || _shapeEV3Shape._Animation == 3)
                    {
                        dsanimation.ReadXml(strAnimationXMLPath);
                        dt = dsanimation.Tables["Animation"].Copy();
                        dt.Rows.Clear();
                        ds.Tables.Add(dt);
                    }
                }
            }
            else
            {
                // With no file yet, the object template supplies the table layout and the
                // animation template supplies the Animation table. All template rows are cleared
                // so only real objects end up in the file. In this branch the Animation table is
                // added even if it stays empty.
                ds.ReadXml(str);
                dsanimation.ReadXml(strAnimationXMLPath);
                dt = dsanimation.Tables["Animation"].Copy();
                dtObjInfo = ds.Tables["ObjInfo"];
                dtBarInfo = ds.Tables["BarInfo"];
                dtLabelInfo = ds.Tables["TxtChrInfo"];
                DtBarTextInfoTable = ds.Tables["BarChrInfo"];
                dt.Rows.Clear();
                dtObjInfo.Rows.Clear();
                dtBarInfo.Clear();
                dtLabelInfo.Clear();
                DtBarTextInfoTable.Clear();
                ds.Tables.Add(dt);
            }

            // These are the same three style values that create the Animation table above, so dt
            // is never null when WriteAnimationXML is called.
            if (_shapeEV3Shape._Animation == (int)CommonConstants.AnimationStyle.BLINK || _shapeEV3Shape._Animation == (int)CommonConstants.AnimationStyle.MOVEMENT || _shapeEV3Shape._Animation == 3) // Animation
                WriteAnimationXML(pfilestream, dt);

            // Each call adds one ObjInfo row holding every object-wide setting; ReadXML finds it
            // again by ObjectID.
            System.Data.DataRow drowObjInfo = dtObjInfo.NewRow();

            drowObjInfo["ObjID"] = ObjectID;
            drowObjInfo["DTgID"] = ShapeDirectAddressTagID;
            drowObjInfo["IDTgID"] = ShapeIdirectAddressTagID;
            drowObjInfo["NoofBar"] = (Int32)_bargraphNoofBar;
            drowObjInfo["BrgapWidth"] = _bargraphBargapWidth;
            drowObjInfo["BrWidth"] = _bargraphBarWidth;
            drowObjInfo["BGColr"] = (Int32)(_bargraphBGColor);
            drowObjInfo["Border"] = (Int32)(_bargraphBorder);
            drowObjInfo["DType"] = (Int32)_bargraphDataType;
            drowObjInfo["ObjLblChk"] = _bargraphObjLabelCheck;
            drowObjInfo["LblBckColr"] = (Int32)_bargraphLabelBackColor;
            drowObjInfo["LblPos"] = (Int32)_bargraphLblPosition;
            drowObjInfo["LblColrIndx"] = (Int32)_bargraphLabelColorIndex;
            drowObjInfo["NoofLang"] = (Int32)_bargraphNoofLang;
            drowObjInfo["SimIndx"] = _bargraphSimulationIndex;
            drowObjInfo["Style"] = (Int32)_bargraphStyle;
            // The face name is stored as a string built from the short array, and ReadXML uses
            // that same string both to refill the array and as the font family name.
            drowObjInfo["LblChrOfFaceNm"] = CommonConstants.ShortArrayToString(_bargraphLblCharOfFaceName);
            drowObjInfo["LblFntSz"] = _bargraphLblMappedFont.Size;
            // The style is stored as the integer value of the FontStyle flags; for example, Bold |
            // Italic is saved as "3".
            drowObjInfo["LblFntStyle"] = (Convert.ToInt32(_bargraphLblMappedFont.Style)).ToString();
            drowObjInfo["Axis"] = (Int32)_bargraphAxis;
            drowObjInfo["YAxsColr"] = (Int32)(_bargraphYaxisColor);
            drowObjInfo["MnrDivY"] = (Int32)(_bargraphMinorDivY);
            drowObjInfo["MjrDivY"] = (Int32)(_bargraphMajorDivY);
            drowObjInfo["YaxsDisp"] = (Int32)(_bargraphYaxisDivisionCheck);
            drowObjInfo["YaxsDiv"] = (Int32)(_bargraphYaxisDisplayCheck);

            // How the Y-axis limits are stored depends on the data type: float values are narrowed
            // to float, signed values to Int32, and any other type to UInt32.
            if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_FLOAT)
            {
                drowObjInfo["MinValY"] = (float)(_bargraphMinValY);
                drowObjInfo["MaxValY"] = (float)(_bargraphMaxValY);
            }
            else if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_SIGNED)
            {
                if (Convert.ToInt32(_bargraphMinValY) > int.MaxValue)
                    drowObjInfo["MinValY"] = int.MaxValue;
                else
                    drowObjInfo["MinValY"] = (Convert.ToInt32(_bargraphMinValY));
                // The maximum is truncated before the range test. A signed MaxValY of 3e9
                // truncates to 3000000000, which is above int.MaxValue, so 2147483647 is saved
                // instead.
                if (Convert.ToInt64(Math.Truncate(_bargraphMaxValY)) > int.MaxValue)
                    drowObjInfo["MaxValY"] = int.MaxValue;
                else
                    drowObjInfo["MaxValY"] = (Convert.ToInt32(_bargraphMaxValY));
            }
            else
            {
                // Every data type other than float and signed is stored as UInt32. A MaxValY of
                // 5e9 is saved as 4294967295. Convert.ToUInt32 rounds half to even, so 7.5 is
                // saved as 8 and 6.5 as 6.
                if (Convert.ToUInt64(_bargraphMinValY) > uint.MaxValue)
                    drowObjInfo["MinValY"] = uint.MaxValue;
                else
                    drowObjInfo["MinValY"] = (Convert.ToUInt32(_bargraphMinValY));
                if (Convert.ToUInt64(Math.Truncate(_bargraphMaxValY)) > uint.MaxValue)
                    drowObjInfo["MaxValY"] = uint.MaxValue;
                else
                    drowObjInfo["MaxValY"] = (Convert.ToUInt32(_bargraphMaxValY));
            }
            drowObjInfo["YaxsLbl"] = _bargraphYaxisLblCheck;
            drowObjInfo["YaxsLblTxtColr"] = (Int32)(_bargraphYaxisLblTextColor);
            drowObjInfo["YaxsLblTxtbgColr"] = (Int32)(_bargraphYaxisLblTextbgColor);
            dtObjInfo.Rows.Add(drowObjInfo);
            dtObjInfo.AcceptChanges();

            // One BarInfo row is added per bar, with BrIndx running from 0 to NoofBar - 1, so
            // every per-bar array must hold at least NoofBar elements. Label colours are written
            // for every bar, although ReadXML only restores them for bars whose x-axis label flag
            // is 1.
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                System.Data.DataRow drowBarInfo = dtBarInfo.NewRow();

                drowBarInfo["ObjID"] = ObjectID;
                drowBarInfo["BrIndx"] = i;
                drowBarInfo["FillColr"] = _bargraphFillColorIndex[i];
                drowBarInfo["XaxisBrLbl"] = (Int32)(_bargraphXaxisLblCheck[i]);
                drowBarInfo["BrLblBckColr"] = (Int32)(_bargraphBarLabelBackColor[i]);
                drowBarInfo["LblXTxtColr"] = _bargraphLabelXTextIndex[i];
                drowBarInfo["BrLineColr"] = _bargraphBarLineColorIndex[i];

                if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_FLOAT)
                {
                    drowBarInfo["MinTgVal"] = (float)(_bargraphMinTagValue[i]);
                    drowBarInfo["MaxTgVal"] = (float)(_bargraphMaxTagValue[i]);
                }
                else if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_SIGNED)
                {
                    if (Convert.ToInt32(_bargraphMinTagValue[i]) > int.MaxValue)
                        drowBarInfo["MinTgVal"] = int.MaxValue;
                    else
                        drowBarInfo["MinTgVal"] = Convert.ToInt32(_bargraphMinTagValue[i]);
                    if (Convert.ToInt64(Math.Truncate(_bargraphMaxTagValue[i])) > int.MaxValue)
                        drowBarInfo["MaxTgVal"] = int.MaxValue;
                    else
                        drowBarInfo["MaxTgVal"] = (Convert.ToInt32(_bargraphMaxTagValue[i]));
                }
                else
                {
                    if (Convert.ToUInt64(_bargraphMinTagValue[i]) > uint.MaxValue)
                        drowBarInfo["MinTgVal"] = uint.MaxValue;
                    else
                        drowBarInfo["MinTgVal"] = (Convert.ToUInt32(_bargraphMinTagValue[i]));
                    if (Convert.ToUInt64(Math.Truncate(_bargraphMaxTagValue[i])) > uint.MaxValue)
                        drowBarInfo["MaxTgVal"] = uint.MaxValue;
                    else
                        drowBarInfo["MaxTgVal"] = (Convert.ToUInt32(_bargraphMaxTagValue[i]));
                }

                drowBarInfo["BrTg"] = _bargraphTagid[i];
                drowBarInfo["TLX"] = (Int32)_bargraphTopLeftX[i];
                drowBarInfo["TLY"] = (Int32)_bargraphTopLeftY[i];
                drowBarInfo["BRX"] = (Int32)_bargraphBottomRightX[i];
                drowBarInfo["BRY"] = (Int32)_bargraphBottomRightY[i];

                // The simulation value uses the same narrowing as the tag limits. For a signed
                // bar, -2.5 is saved as -2, because Convert.ToInt32 rounds half to even.
                if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_FLOAT)
                {
                    drowBarInfo["BrSimVal"] = Simulation[i];
                }
                else if(_bargraphDataType == (int)CommonConstants.DataType.TYPE_SIGNED )
                {
                    if (Convert.ToInt64(Math.Truncate(Simulation[i])) > int.MaxValue)
                        drowBarInfo["BrSimVal"] = int.MaxValue;
                    else
                        drowBarInfo["BrSimVal"] = (Convert.ToInt32(Simulation[i]));
                }
                else
                {
                    if (Convert.ToUInt64(Simulation[i]) > uint.MaxValue)
                        drowBarInfo["BrSimVal"] = uint.MaxValue;
                    else
                        drowBarInfo["BrSimVal"] = (Convert.ToUInt32(Simulation[i]));
                }

                dtBarInfo.Rows.Add(drowBarInfo);
                dtBarInfo.AcceptChanges();
            }

            // Label text rows follow the ObjInfo and BarInfo rows. The order of tables has no
            // effect on reading, because ReadXML selects every table by ObjectID.
            WriteLabelTextInfoXML(dtLabelInfo);
            dtLabelInfo.AcceptChanges();

            WriteBarTextInfoXML(DtBarTextInfoTable);
            DtBarTextInfoTable.AcceptChanges();

            // The tables are written back without a schema; a table with no rows drops out of the
            // file and gets its columns from the template on the next write.
            ds.WriteXml(SavePath);
        }

        public override void ReadXML(FileStream pfilestream, string pFilePath, int pObjID)
        {
            // Restores this object from the bar graph file in the pFilePath folder. If the file
            // does not exist, the object keeps the defaults from SetDefaultProperties and ObjectID
            // is not set from pObjID.
            System.Data.DataSet ds = new System.Data.DataSet();
            pFilePath = pFilePath + "\\" + Convert.ToString((int)GraphicsList.BARGRAPH) + CommonConstants.objectXMLFileExtension;
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dtObjInfo = new System.Data.DataTable();
            System.Data.DataTable dtBarInfo = new System.Data.DataTable();
            System.Data.DataTable dtLabelInfo = new System.Data.DataTable();
            System.Data.DataTable DtBarTextTable = new System.Data.DataTable();

            // SetDefaultProperties runs with the bar count at 4; the saved count read from ObjInfo
            // replaces it afterwards.
            _bargraphNoofBar = 4;
            SetDefaultProperties();
            if (File.Exists(pFilePath))
            {
                ObjectID = Convert.ToUInt32(pObjID);
                ds.ReadXml(pFilePath);
                DataRow[] drwListArray;

                if (ds.Tables.Contains("Animation"))
                {
                    dt = ds.Tables["Animation"];
                    // The filter compares ObjId as text against the decimal ObjectID, and only the
                    // first matching row is used.
                    drwListArray = dt.Select("ObjId = '" + ObjectID + "'");
                    if (drwListArray.Length > 0)
                        ReadAnimationXML(pfilestream, drwListArray[0]);
                }

                if (ds.Tables.Contains("ObjInfo"))
                {
                    dtObjInfo = ds.Tables["ObjInfo"];
                    drwListArray = dtObjInfo.Select("ObjId = '" + ObjectID + "'");
                    if (drwListArray.Length > 0)
                    {
                        ShapeDirectAddressTagID = Convert.ToInt32(drwListArray[0]["DTgID"]);
                        ShapeIdirectAddressTagID = Convert.ToInt32(drwListArray[0]["IDTgID"]);
                        _bargraphNoofBar = Convert.ToByte(drwListArray[0]["NoofBar"]);
                        _bargraphBargapWidth = Convert.ToInt32(drwListArray[0]["BrgapWidth"]);
                        _bargraphBarWidth = Convert.ToInt32(drwListArray[0]["BrWidth"]);
                        _bargraphBGColor = Convert.ToByte(drwListArray[0]["BGColr"]);
                        _bargraphBorder = Convert.ToByte(drwListArray[0]["Border"]);
                        _bargraphDataType = Convert.ToByte(drwListArray[0]["DType"]);
                        _bargraphObjLabelCheck = Convert.ToInt32(drwListArray[0]["ObjLblChk"]);

                        // Label colours, position and font are read only when the object label
                        // flag is 1. Otherwise the values from SetDefaultProperties stay in place,
                        // even though WriteXML saves these columns in every case.
                        if (_bargraphObjLabelCheck == 1)
                        {
                            _bargraphLabelBackColor = Convert.ToByte(drwListArray[0]["LblBckColr"]);
                            _bargraphLblPosition = Convert.ToByte(drwListArray[0]["LblPos"]);
                            _bargraphLabelColorIndex = Convert.ToByte(drwListArray[0]["LblColrIndx"]);
                            _bargraphLblCharOfFaceName = new short[drwListArray[0]["LblChrOfFaceNm"].ToString().Length];
                            CommonConstants.StringToShortArray(drwListArray[0]["LblChrOfFaceNm"].ToString(), _bargraphLblCharOfFaceName);
                            Single btnLblFntSize = Convert.ToSingle(drwListArray[0]["LblFntSz"]);
                            int LblFntStyle = Convert.ToInt32(drwListArray[0]["LblFntStyle"]);
                            // The font is rebuilt from the saved face name, size and FontStyle
                            // integer; for example, LblFntStyle "3" gives a Bold | Italic font.
                            _bargraphLblMappedFont = new System.Drawing.Font(drwListArray[0]["LblChrOfFaceNm"].ToString(),
                                btnLblFntSize, (FontStyle)LblFntStyle);
                        }

                        _bargraphNoofLang = Convert.ToInt16(drwListArray[0]["NoofLang"]);
                        _bargraphSimulationIndex = Convert.ToInt32(drwListArray[0]["SimIndx"]);
                        _bargraphStyle = Convert.ToByte(drwListArray[0]["Style"]);
                        _bargraphAxis = Convert.ToByte(drwListArray[0]["Axis"]);

                        // The Y-axis colour, divisions, limits and label settings are restored
                        // only when Axis is 1; with any other value the defaults remain.
                        if (_bargraphAxis == 1)
                        {
                            _bargraphYaxisColor = Convert.ToByte(drwListArray[0]["YAxsColr"]);
                            _bargraphMinorDivY = Convert.ToByte(drwListArray[0]["MnrDivY"]);
                            _bargraphMajorDivY = Convert.ToByte(drwListArray[0]["MjrDivY"]);
                            _bargraphYaxisDivisionCheck = Convert.ToByte(drwListArray[0]["YaxsDisp"]);
                            _bargraphYaxisDisplayCheck = Convert.ToByte(drwListArray[0]["YaxsDiv"]);

                            // Limits are read back with the same type split used for writing, so a
                            // signed limit saved as 2147483647 comes back as that value and not as
                            // the original larger number.
                            if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_FLOAT)
                            {
                                _bargraphMinValY = Convert.ToSingle(drwListArray[0]["MinValY"]);
                                _bargraphMaxValY = Convert.ToSingle(drwListArray[0]["MaxValY"]);
                            }
                            else if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_SIGNED)
                            {
                                _bargraphMinValY = Convert.ToInt32(drwListArray[0]["MinValY"]);
                                _bargraphMaxValY = Convert.ToInt32(drwListArray[0]["MaxValY"]);
                            }
                            else
                            {
                                _bargraphMinValY = Convert.ToUInt32(drwListArray[0]["MinValY"]);
                                _bargraphMaxValY = Convert.ToUInt32(drwListArray[0]["MaxValY"]);
                            }

                            _bargraphYaxisLblCheck = Convert.ToInt32(drwListArray[0]["YaxsLbl"]);
                            _bargraphYaxisLblTextColor = Convert.ToByte(drwListArray[0]["YaxsLblTxtColr"]);
                            _bargraphYaxisLblTextbgColor = Convert.ToByte(drwListArray[0]["YaxsLblTxtbgColr"]);
                        }
                    }

                    // The bar, label text and bar text tables are only read inside the ObjInfo
                    // block. A file without an ObjInfo table restores nothing beyond the
                    // animation.
                    if (ds.Tables.Contains("BarInfo"))
                    {
                        dtBarInfo = ds.Tables["BarInfo"];
                        DataRow[] drow = dtBarInfo.Select("ObjId ='" + ObjectID + "'");
                        // Select returns rows in no set order, so they are sorted by bar index.
                        // Array slot i is filled from the i-th sorted row, which matches BrIndx
                        // when the bars were saved as 0 to NoofBar - 1, as WriteXML writes them.
                        // For example, rows with BrIndx 2, 0, 1 are used in the order 0, 1, 2.
                        Array.Sort(drow, (a, b) => Convert.ToInt32(a["BrIndx"]).CompareTo(Convert.ToInt32(b["BrIndx"])));
                        if (drow.Length > 0)
                        {
                            for(int i= 0; i < drow.Length; i++)
                            {
                                DataRow drowbarinfo = drow[i];
                                _bargraphFillColorIndex[i] = Convert.ToByte(drowbarinfo["FillColr"]);
                                _bargraphXaxisLblCheck[i] = Convert.ToByte(drowbarinfo["XaxisBrLbl"]);

                                // The label back colour, X text colour and line colour are taken
                                // only for bars whose x-axis label flag is 1; other bars keep
                                // their default values.
                                if (_bargraphXaxisLblCheck[i] == 1)
                                {
                                    _bargraphBarLabelBackColor[i] = Convert.ToByte(drowbarinfo["BrLblBckColr"]);
                                    _bargraphLabelXTextIndex[i] = Convert.ToInt32(drowbarinfo["LblXTxtColr"]);
                                    _bargraphBarLineColorIndex[i] = Convert.ToInt32(drowbarinfo["BrLineColr"]);
                                }

                                // The data type read from ObjInfo above decides how the limits and
                                // simulation value are converted, so ObjInfo must be processed
                                // before this loop.
                                if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_FLOAT)
                                {
                                    _bargraphMinTagValue[i] = Convert.ToSingle(drowbarinfo["MinTgVal"]);
                                    _bargraphMaxTagValue[i] = Convert.ToSingle(drowbarinfo["MaxTgVal"]);
                                    Simulation[i] = Convert.ToSingle(drowbarinfo["BrSimVal"]);
                                }
                                else if (_bargraphDataType == (int)CommonConstants.DataType.TYPE_SIGNED)
                                {
                                    _bargraphMinTagValue[i] = Convert.ToInt32(drowbarinfo["MinTgVal"]);
                                    _bargraphMaxTagValue[i] = Convert.ToInt32(drowbarinfo["MaxTgVal"]);
                                    Simulation[i] = Convert.ToInt32(drowbarinfo["BrSimVal"]);
                                }
                                else
                                {
                                    _bargraphMinTagValue[i] = Convert.ToUInt32(drowbarinfo["MinTgVal"]);
                                    _bargraphMaxTagValue[i] = Convert.ToUInt32(drowbarinfo["MaxTgVal"]);
                                    Simulation[i] = Convert.ToUInt32(drowbarinfo["BrSimVal"]);
                                }

                                // The positions are read as Int16 and fill the same arrays that
                                // the TopLeftX and TopLeftY properties hand out.
                                _bargraphTagid[i] = Convert.ToInt32(drowbarinfo["BrTg"]);
                                _bargraphTopLeftX[i] = Convert.ToInt16(drowbarinfo["TLX"]);
                                _bargraphTopLeftY[i] = Convert.ToInt16(drowbarinfo["TLY"]);
                                _bargraphBottomRightX[i] = Convert.ToInt16(drowbarinfo["BRX"]);
                                _bargraphBottomRightY[i] = Convert.ToInt16(drowbarinfo["BRY"]);
                            }
                        }
                    }

                    if (ds.Tables.Contains("TxtChrInfo"))
                    {
                        dtLabelInfo = ds.Tables["TxtChrInfo"];
                        ReadLabelTextInfoXML(dtLabelInfo);
                    }

                    if (ds.Tables.Contains("BarChrInfo"))
                    {
                        DtBarTextTable = ds.Tables["BarChrInfo"];
                        ReadBarTextInfoXML(DtBarTextTable);
                    }

                    // Cleared only when the file has an ObjInfo table, after all tables for the
                    // object have been read.
                    _bargraphLblConvertToLogFont = false;
                }
            }
        }

        private void WriteLabelTextInfoXML(System.Data.DataTable pLabelInfoTable)
        {
            // Adds one row per language, with LangID from 0 to NoofLang - 1, holding the object
            // label text and the Y-axis text. Rows are written whether or not the label or axis is
            // enabled. LabelTextChar and _bargraphYaxisLabelText must each hold at least NoofLang
            // entries.
            for (int iLanguageCount = 0; iLanguageCount < _bargraphNoofLang; iLanguageCount++)
            {
                System.Data.DataRow drowInfo = pLabelInfoTable.NewRow();

                drowInfo["ObjID"] = ObjectID;
                drowInfo["LangID"] = iLanguageCount;
                drowInfo["LblTxtChr"] = CommonConstants.UShortArrayToString(LabelTextChar[iLanguageCount]);
                drowInfo["AxsTxtChr"] = _bargraphYaxisLabelText[iLanguageCount];
                pLabelInfoTable.Rows.Add(drowInfo);
            }
        }

        private void ReadLabelTextInfoXML(System.Data.DataTable pLabelInfoTable)
        {
            // Sorting by LangId puts language i into slot i when the saved languages run from 0 to
            // n - 1, as WriteLabelTextInfoXML writes them.
            DataRow[] drow = pLabelInfoTable.Select("ObjId='" + ObjectID + "'", "ObjId,LangId Asc");
            for (int iLanguageCount = 0; iLanguageCount < drow.Length; iLanguageCount++)
            {
                // The array is sized to the saved text length even when the label flag is off; in
                // that case its elements keep their default values.
                LabelTextChar[iLanguageCount] = new ushort[drow[iLanguageCount]["LblTxtChr"].ToString().Length];
                if (_bargraphObjLabelCheck == 1)
                {
                    CommonConstants.StringToUShortArray(drow[iLanguageCount]["LblTxtChr"].ToString(), LabelTextChar[iLanguageCount]);
                    // The length is stored as a byte, so Convert.ToByte throws OverflowException
                    // for text longer than 255 characters.
                    LabelTextLength[iLanguageCount] = Convert.ToByte(drow[iLanguageCount]["LblTxtChr"].ToString().Length);
                }
                // This relies on _bargraphObjLabelCheck and _bargraphAxis having been restored
                // from ObjInfo before this method runs.
                if (_bargraphAxis == 1)
                    _bargraphYaxisLabelText[iLanguageCount] = drow[iLanguageCount]["AxsTxtChr"].ToString();
            }
        }

        private void WriteBarTextInfoXML(System.Data.DataTable pBarTextInfoTable)
        {
            // Rows are written in bar-then-language order, and only for bars whose x-axis label
            // flag is 1. For example, with four bars, bars 1 and 3 labelled, and two languages,
            // four rows are added in the order (1,0), (1,1), (3,0), (3,1).
            for (int iCount = 0; iCount < _bargraphNoofBar; iCount++)
            {
                if (_bargraphXaxisLblCheck[iCount] == 1)
                {
                    for (int iLanguageCount = 0; iLanguageCount < _bargraphNoofLang; iLanguageCount++)
                    {
                        DataRow drowInfo = pBarTextInfoTable.NewRow();

                        drowInfo["ObjID"] = ObjectID;
                        drowInfo["BrIndx"] = iCount;
                        drowInfo["LangID"] = iLanguageCount;
                        drowInfo["BrTxtChr"] = _bargraphTextX[iCount][iLanguageCount];
                        pBarTextInfoTable.Rows.Add(drowInfo);
                    }
                }
            }
        }

        private void ReadBarTextInfoXML(System.Data.DataTable pBarTextInfoTable)
        {
            // Sorting by BrIndx and then LangID restores the bar-then-language order that
            // WriteBarTextInfoXML produced, whatever order Select returns.
            DataRow[] drow = pBarTextInfoTable.Select("ObjId='" + ObjectID + "'");
            Array.Sort(drow, (a, b) =>
            {
                int c = Convert.ToInt32(a["BrIndx"]).CompareTo(Convert.ToInt32(b["BrIndx"]));
                return c != 0 ? c : Convert.ToInt32(a["LangID"]).CompareTo(Convert.ToInt32(b["LangID"]));
            });
            // k walks the sorted rows one at a time. The nested loops must mirror those in
            // WriteBarTextInfoXML exactly, and they need _bargraphXaxisLblCheck and
            // _bargraphNoofLang already restored, which ReadXML does before calling this. In the
            // four-bar example, k takes rows 0 to 3 for bars 1 and 3.
            int k = 0;
            for (int iCount = 0; iCount < _bargraphNoofBar; iCount++)
            {
                if (_bargraphXaxisLblCheck[iCount] == 1)
                {
                    for (int iLanguageCount = 0; iLanguageCount < _bargraphNoofLang; iLanguageCount++)
                    {
                        _bargraphTextX[iCount][iLanguageCount] = drow[k++]["BrTxtChr"].ToString();
                    }
                }
            }
        }
        #endregion

        static UInt32 _bargraphObjectID = 0;
    }
}
