/*
 * Saves and restores one XY plot object's settings through an XML file per object type, loaded
 * into a DataSet with one table per kind of setting and every row keyed by ObjID, so several plots
 * can share one file. WriteXML opens the saved file, or else the object template plus the
 * animation template, appends this object's rows to each table and writes the whole set back; the
 * two private Write helpers add the per-language label rows. ReadXML first resets defaults, then
 * takes rows matching the given ID from each table present, using values read earlier (label
 * switch, plot style, point and line counts) to decide what to read next, so the order of its
 * reads matters. SetlangaugeText reorders the per-language object label text so that it follows
 * the registered language list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;


namespace ClassList
{
    [Serializable]
    public partial class XYTrend : Rectangular
    {
        //---------------------------------------------------------------------------------*/
        //  Description :  write the XYPlot data to XML file.
        //  Arguments   :  pfileStream - Filestream from where the objects are to be saved
        // 
        //  Returns     :  N/A
        //-----------------------------------------------------------------------------------*/

        public override void WriteXML(System.IO.FileStream pfilestream, String SavePath)
        {
            // dSet receives the saved object file or its template; dSet2 only carries the
            // animation template, whose Animation table is copied into dSet.
            DataSet dSet = new DataSet();
            DataSet dSet2 = new DataSet();
            String SourcePath, AnimSourcePath;
            DataTable dAnimTable, dataTable, dataTable2, dataTable3, dataTable4, dataTable6, dObjLabelTable, dRefLabelTable, dTagpntTable, dPointTable;
            DataRow dataRow, dataRow2, dPointRow;
            int i, k;
            DataRow dLabelRow;
            int j;

            // The template path is the current directory, then the template folder, then the XY
            // plot type number as an integer plus the object file extension.
            SourcePath = Directory.GetCurrentDirectory() + "\\" + CommonConstants.XMLTemplateFolder + "\\" + Convert.ToString((int)GraphicsList.XYPLOT) + CommonConstants.objectXMLFileExtension;
            AnimSourcePath = Directory.GetCurrentDirectory() + "\\" + CommonConstants.XMLTemplateFolder + "\\" + CommonConstants.ObjectAnimationXMLFile;

            // The output name uses the same type number and extension inside the given folder, so
            // every XY plot saved to one folder goes into one shared file.
            SavePath = SavePath + "\\" + Convert.ToString((int)GraphicsList.XYPLOT) + CommonConstants.objectXMLFileExtension;
            // These empty tables are placeholders; each is replaced below by the DataSet's own
            // table of the same name.
            dAnimTable = new DataTable();
            dataTable = new DataTable();
            dataTable2 = new DataTable();
            dataTable3 = new DataTable();
            dataTable4 = new DataTable();
            dataTable6 = new DataTable();
            dObjLabelTable = new DataTable();
            dRefLabelTable = new DataTable();
            dTagpntTable = new DataTable();
            dPointTable = new DataTable();

            //create object xml file in the edit folder
            if (File.Exists(SavePath))
            {
                //Open the XML file and read into dataset.
                dSet.ReadXml(SavePath);
                // An existing file keeps all of its rows, including those of other objects, and
                // the rows built below are appended after them. The code expects each named table
                // to exist here, because new rows are created from it further down.
                dAnimTable = dSet.Tables["Animation"];
                //Create the Datatables for the child nodes.
                dataTable = dSet.Tables["ObjInfo"];
                dataTable2 = dSet.Tables["TagAttrib"];
                dataTable3 = dSet.Tables["RefLineAttrib"];
                dataTable4 = dSet.Tables["RfLnPntTgAttrib"];
                dataTable6 = dSet.Tables["TxtChrInfo"];
                dObjLabelTable = dSet.Tables["ObjLabelInfo"];
                dRefLabelTable = dSet.Tables["RefLineTxtChrInfo"];
                dTagpntTable = dSet.Tables["TagAttribNEw"];
                dPointTable = dSet.Tables["PntAttribNEw"];
                // A file saved by a plot without animation may lack the Animation table, so one is
                // added only when this plot uses animation mode 1, 2 or 3.
                if (dAnimTable == null)
                {
                    if (_shapeEV3Shape._Animation == 1 || _shapeEV3Shape._Animation == 2 || _shapeEV3Shape._Animation == 3)
                    {
                        dSet2.ReadXml(AnimSourcePath);
                        // Copy returns a table that belongs to no DataSet, which it must be before
                        // dSet can take it; clearing its rows keeps only the column layout.
                        dAnimTable = dSet2.Tables["Animation"].Copy();
                        dAnimTable.Rows.Clear();
                        dSet.Tables.Add(dAnimTable);
                    }
                }
            }
            else
            {
                // open an existing template XML file
                dSet.ReadXml(SourcePath);
                // In this branch the Animation table is always added, even when the plot has no
                // animation, so a newly created file carries an empty Animation table.
                dSet2.ReadXml(AnimSourcePath);
                dAnimTable = dSet2.Tables["Animation"].Copy();
                //clear existing rows of the datatables in the template xml file
                dataTable = dSet.Tables["ObjInfo"];
                dataTable2 = dSet.Tables["TagAttrib"];
                dataTable3 = dSet.Tables["RefLineAttrib"];
                dataTable4 = dSet.Tables["RfLnPntTgAttrib"];
                dataTable6 = dSet.Tables["TxtChrInfo"];
                dObjLabelTable = dSet.Tables["ObjLabelInfo"];
                dRefLabelTable = dSet.Tables["RefLineTxtChrInfo"];
                dTagpntTable = dSet.Tables["TagAttribNEw"];
                dPointTable = dSet.Tables["PntAttribNEw"];

                // Clearing every template table leaves only the column layout, so the new file
                // holds nothing but the rows this object writes below.
                dAnimTable.Rows.Clear();
                dataTable.Rows.Clear();
                dataTable2.Clear();
                dataTable3.Clear();
                dataTable4.Clear();
                dataTable6.Clear();
                dRefLabelTable.Clear();
                dObjLabelTable.Clear();
                dTagpntTable.Clear();
                dPointTable.Clear();

                dSet.Tables.Add(dAnimTable);
            }

            // Same mode test as above; for any other mode no animation row is written, although
            // the table may still exist in the file.
            if (_shapeEV3Shape._Animation == 1 || _shapeEV3Shape._Animation == 2 || _shapeEV3Shape._Animation == 3)
                WriteAnimationXML(pfilestream, dAnimTable);

            // write the XYPlot Object attribute properties to XML file
            dataRow = dataTable.NewRow();
            dataRow["ObjID"] = ObjectID;
            dataRow["DTgID"] = ShapeDirectAddressTagID;
            dataRow["IDTgID"] = ShapeIdirectAddressTagID;
            dataRow["NoOfLang"] = _trendNoofLang;
            dataRow["MjrDvX"] = _xyPlotstProperties._trendMajorDivX;
            dataRow["MjrDvY"] = _xyPlotstProperties._trendMajorDivY;
            dataRow["FntSzErrMsg"] = _xyPlotstProperties._trendFontSizeforErrorMessage;
            dataRow["ErrMsgOffsetHght"] = _xyPlotstProperties._trendErrMsgOffsetheight;
            dataRow["ErrTxtColr"] = _xyPlotstProperties._trendErrTxtColorIndex;
            dataRow["Grid"] = _trendGrid;
            dataRow["NoOfGridbyte"] = _xyPlotstProperties._trendNoofGrids;
            dataRow["GridColr"] = _xyPlotstProperties._trendGridColorIndex;
            dataRow["lblChk"] = _xyPlotObjlabelCheck;
            dataRow["lblFntSzLblTxt"] = _xyPlotMajorXFontSizeLblTxt;
            dataRow["lblLblTxtColrIndx"] = _trendMajorXLabelTextColorIndex;
            dataRow["DTypeX"] = _xyPlotstProperties._trendDataType;
            dataRow["DTypeY"] = _xyPlotstProperties._trendDataTypeY;

            // Each axis limit is a flag plus one shared value column: flag 1 stores the limit's
            // tag ID, any other flag stores the fixed numeric limit, and ReadXML applies the same
            // test to choose how to parse the column.
            dataRow["LwLmtX"] = _xyPlotX_axisTagLowLimit;
            if (_xyPlotX_axisTagLowLimit == 1)
            {
                dataRow["LwLmtXValTg"] = LowLimitTagid;
            }
            else
            {
                dataRow["LwLmtXValTg"] = _xyPlotLowLimitValue_X;
            }

            dataRow["HiLmtX"] = _xyPlotX_axisTagHighLimit;
            if (_xyPlotX_axisTagHighLimit == 1)
            {
                dataRow["HiLmtXValTg"] = HighLimitTagid;
            }
            else
            {
                dataRow["HiLmtXValTg"] = _xyPlotHighLimitValue_X;
            }


            dataRow["LoLmtY"] = _xyPlotY_axisTagLowLimit;
            if (_xyPlotY_axisTagLowLimit == 1)
            {
                dataRow["LoLmtYValTg"] = LowLimitTagidY;
            }
            else
            {
                dataRow["LoLmtYValTg"] = _xyPlotLowLimitValue_Y;
            }


            dataRow["HiLmtY"] = _xyPlotY_axisTagHighLimit;
            if (_xyPlotY_axisTagHighLimit == 1)
            {
                dataRow["HiLmtYValTg"] = HighLimitTagidY;
            }
            else
            {
                dataRow["HiLmtYValTg"] = _xyPlotHighLimitValue_Y;
            }
            // NoofPnt sets how many TagAttrib rows the loop below writes, and NoofRfLn how many
            // reference line rows follow.
            dataRow["NoofPnt"] = _trendNoofTags;
            dataRow["RfLnChk"] = _ReferenceLineCheck;
            dataRow["NoofRfLn"] = NoofRefLine;
            dataRow["SimByte"] = _trendSimulationByte;
            dataTable.Rows.Add(dataRow);
            dataTable.AcceptChanges();

            // write the tag color index properties to XML file

            for (i = 0; i < _trendNoofTags; i++)				// keep looping based on no. of tags
            {
                // One row per tag with its index, colour index and X and Y tag IDs; the tag arrays
                // must hold at least _trendNoofTags entries.
                dataRow2 = dataTable2.NewRow();
                dataRow2["ObjID"] = ObjectID;
				dataRow2["TgIndx"] = i;
                dataRow2["TgColrIndx"] = _trendTagColorIndex[i];
                // The radius is the shape height divided by 20 and then by 2; a height of 200
                // gives 5.
                dataRow2["TgRad"] = _shapeHeight / 20 / 2;
                dataRow2["TgIDX"] = _trendTagid[i];
                dataRow2["TgIDY"] = _trendTagid_Y[i];
                dataTable2.Rows.Add(dataRow2);
            }

            dataTable2.AcceptChanges();

            // A single TagAttribNEw row holds the new-style plot settings; the line, point and
            // last-point colours come from the first element of their arrays.
            dPointRow = dTagpntTable.NewRow();
            dPointRow["ObjID"] = ObjectID;
            dPointRow["Styl"] = _xyPlotStyle;
            dPointRow["LnWi"] = LineWidth;
            dPointRow["LnColrIndex"] = LineColorIndex[0];
            dPointRow["PntRad"] = NewPointRadious;
            dPointRow["PntColrIndex"] = _trendTagColorIndex[0];
            dPointRow["LstPntColrIndex"] = LastPointColorIndex[0];
            dPointRow["ArrayTagID"] = ArrayIndexTagID;
            // NoofNewPnt later tells ReadXML how many PntAttribNEw rows to read for this object.
            dPointRow["NoofNewPnt"] = NoofPlotPoint_NEwStyle;
            dPointRow["RetnDt"] = RetainData;
            dPointRow["MemFull"] = ActionAftMemoryFull_NewStyle;
            dPointRow["PlotNewSty"] = PointStyleNEw;
            dPointRow["StrCoilTagID"] = StratCoilTagID;
            dPointRow["StpCoilTagID"] = StopCoilTagID;
            // ReadXML raises its running object number to this stored value when the stored value
            // is higher.
            dPointRow["ObjNO"] = _XYPlotObjectCount;
            dTagpntTable.Rows.Add(dPointRow);
            dTagpntTable.AcceptChanges();

            // One PntAttribNEw row per plot point, all sharing the first tag colour; TagidArray_X
            // and TagidArray_Y must hold NoofPlotPoint_NEwStyle entries.
            for (k = 0; k < NoofPlotPoint_NEwStyle; k++)				// keep looping based on no. of points
            {
                dPointRow = dPointTable.NewRow();
                dPointRow["ObjID"] = ObjectID;
                dPointRow["PntClorIndex"] = _trendTagColorIndex[0];
                dPointRow["PntTagArrIDx"] = TagidArray_X[k];
                dPointRow["PntTagArrIDy"] = TagidArray_Y[k];
                dPointTable.Rows.Add(dPointRow);
                dPointTable.AcceptChanges();
            }


            // Write the Ref Line properties to xml file

            for (j = 0; j < NoofRefLine; j++)
            {


                // Each reference line gives one RefLineAttrib row, then one RfLnPntTgAttrib row
                // per point, then one label text row per language.
                dataRow = dataTable3.NewRow();
                dataRow["ObjID"] = ObjectID;
                dataRow["LnIndx"] = j;
                dataRow["LnNoOfPnt"] = NoofPointinRefLinetemp[j];
                dataRow["CrossOverDetectChk"] = Reference_Line_Control_Feature_showforALL[j];
                // Only the first entry of this line's cross-over tag array is stored.
                dataRow["LnCrossOvrDetTgID"] = _reference_line_control_feature_tagID[j][0];

                dataRow["LnType"] = _xyPlotRefLineType[j];

                // The line colour index is written to both the line colour column and the label
                // colour column.
                dataRow["Lncolr"] = _RefLineColorIndexxxx[j];
                // Label switch, label font and background colour are single values for the whole
                // object, repeated on every line's row.
                dataRow["LnLblChk"] = Reference_Line_Label_Check;
                dataRow["LnLblcolrIndx"] = _RefLineColorIndexxxx[j];
                dataRow["LnLblChrFaceNm"] = _Reference_Line_Label_MappedFont.Name;
                dataRow["LnLblFntSZ"] = _Reference_Line_Label_MappedFont.Size;
                // The font style is stored as the integer value of its FontStyle flags, in text
                // form; ReadXML casts it straight back.
                dataRow["LnLblFntStyle"] = Convert.ToInt32(_Reference_Line_Label_MappedFont.Style).ToString();
                dataRow["LnLblBGcolr"] = _trendBGColor;



                dataTable3.Rows.Add(dataRow);

                // refernce line tag pointer limit type

                for (k = 0; k < NoofPointinRefLinetemp[j]; k++)
                {
                    // Point rows carry both the line index and the point index so that ReadXML can
                    // select one line's points by LnIndx and sort them by LnPntIndx.
                    dataRow2 = dataTable4.NewRow();
                    dataRow2["ObjID"] = ObjectID;
                    dataRow2["LnIndx"] = j;
                    dataRow2["LnPntIndx"] = k;

                    // Same flag rule as the axis limits: 1 stores the point's tag ID, anything
                    // else its fixed value, both in one column.
                    dataRow2["LnPntXTgValchk"] = ReferenceLineMaximumX_temp_pointer[j][k];
                    if (ReferenceLineMaximumX_temp_pointer[j][k] == 1)
                    {
                        dataRow2["LnPntXTgVal"] = _tempReflineTagid_X[j][k];
                    }
                    else
                    {
                        dataRow2["LnPntXTgVal"] = _tempRefLineHighLimitValue_X[j][k];
                    }



                    dataRow2["LnPntYTgValchk"] = ReferenceLineMaximumY_temp_pointer[j][k];
                    if (ReferenceLineMaximumY_temp_pointer[j][k] == 1)
                    {
                        dataRow2["LnPntYTgVal"] = _tempReflineTagid_Y[j][k];
                    }
                    else
                    {
                        dataRow2["LnPntYTgVal"] = _tempRefLineHighLimitValue_Y[j][k];
                    }
                    dataTable4.Rows.Add(dataRow2);
                }

                // Adds this line's label text in each language to RefLineTxtChrInfo.
                WriteRefLabelTextInfoXML(j, dRefLabelTable);
                dRefLabelTable.AcceptChanges();


            }

            dataTable3.AcceptChanges();
            dataTable4.AcceptChanges();

            // object Labels
            for (j = 0; j < 3; j++)
            {
                // Three label rows per object, typed 0, 1 and 2, all sharing the object label's
                // face name, style and colours.
                dLabelRow = dObjLabelTable.NewRow();
                dLabelRow["ObjID"] = ObjectID;
                dLabelRow["LblType"] = j; //0-> Object Label, 1-> MajorY, 2->MajorX
                dLabelRow["LblChrOfFaceNm"] = CommonConstants.ShortArrayToString(_xyPlotLblCharOfFaceName);
                // Only the object label takes its size from the mapped font; the two axis label
                // rows always store 8.
                if (j == 0)
                {
                    dLabelRow["LblFntSz"] = _xyPlotLblMappedFont.Size;
                }
                else
                    dLabelRow["LblFntSz"] = 8;
                dLabelRow["LblFntStyle"] = (Convert.ToInt32(_xyPlotLblMappedFont.Style)).ToString();
                dLabelRow["LablColrIndx"] = _trendLblColorIndex;
                dLabelRow["LablBgColrIndx"] = _trendLblBgColorIndex;
                dObjLabelTable.Rows.Add(dLabelRow);
                dObjLabelTable.AcceptChanges();
            }

            // Adds the object label, X axis and Y axis text for each language to TxtChrInfo.
            WriteObjLabelTextInfoXML(dataTable6);

            dataTable6.AcceptChanges();

            // The whole DataSet is written back over SavePath, including any other objects' rows
            // kept from an existing file.
            dSet.WriteXml(SavePath);

            if (dAnimTable != null)
                dAnimTable.Dispose();

            // The tables are disposed only after WriteXml, since they belong to dSet and are
            // written from it.
            dataTable.Dispose();
            dataTable2.Dispose();
            dTagpntTable.Dispose();
            dPointTable.Dispose();

            if (dataTable3 != null)
                dataTable3.Dispose();
            if (dataTable4 != null)
                dataTable4.Dispose();

            dSet.Dispose();

        }

        //-----------------------------------------------------------------------------------*/
        //  Description :  write the Object label text for multilanguages to XML file
        //  Arguments   :  pLabelInfoTable - datatable to write text info to xml file 
        // 
        //  Returns     :  N/A
        //-----------------------------------------------------------------------------------*/
        private void WriteObjLabelTextInfoXML(DataTable pLabelInfoTable)
        {
            DataRow pdataRow;
            // One row per language position from 0 to _trendNoofLang - 1; LangID stores that
            // position, and each text array is turned into a string by the shared helper.
            for (int j = 0; j < _trendNoofLang; j++)
            {
                pdataRow = pLabelInfoTable.NewRow();
                pdataRow["ObjID"] = ObjectID;
                pdataRow["LangID"] = j;
                pdataRow["LblTxtChr"] = CommonConstants.UShortArrayToString(LabelTextChar[j]);
                pdataRow["LblTxtChrXAxs"] = CommonConstants.UShortArrayToString(LabelTextCharX_axis[j]);
                pdataRow["LblTxtChrYAxs"] = CommonConstants.UShortArrayToString(LabelTextCharY_axis[j]);

                pLabelInfoTable.Rows.Add(pdataRow);

            }
        }

        //-----------------------------------------------------------------------------------*/
        //  Description :  write the Ref_Line  label text for multilanguages to XML file
        //  Arguments   :  pLabelInfoTable - datatable to write text info to xml file 
        // 
        //  Returns     :  N/A
        //-----------------------------------------------------------------------------------*/
        private void WriteRefLabelTextInfoXML(int ReflineNo, DataTable pLabelInfoTable)
        {
            DataRow pdataRow;
            // One row per language for the given line, keyed by ObjID, LangID and RfLnIndx; the
            // text array is indexed by language first, then by line.
            for (int j = 0; j < _trendNoofLang; j++)
            {
                pdataRow = pLabelInfoTable.NewRow();
                pdataRow["ObjID"] = ObjectID;
                pdataRow["LangID"] = j;
                pdataRow["RfLnIndx"] = ReflineNo;
                pdataRow["RfLnLblTxtChr"] = CommonConstants.UShortArrayToString(Reference_Line_Label_TextChar[j][ReflineNo]);

                pLabelInfoTable.Rows.Add(pdataRow);

            }
        }

        /*---------------------------------------------------------------------------------*/
        //  Description :  Read the XYPlot data from XML file.
        //  Arguments   :  pfileStream - filestream from where the object properties are to be read
        //                 pObjID - XYPlot object from which the properties are to be read
        //  Returns     :  N/A
        /*---------------------------------------------------------------------------------*/
        public override void ReadXML(System.IO.FileStream pfilestream, String pFilePath, int pObjID)
        {
            DataSet dSet = new DataSet();
            // Same file name rule as WriteXML, so the plot reads the file its type saves to.
            pFilePath = pFilePath + "\\" + Convert.ToString((int)GraphicsList.XYPLOT) + CommonConstants.objectXMLFileExtension;
            DataTable dAnimTable, dataTable, dataTable2, dataTable3, dataTable4, dataTable5, dataTable6, dRefLabelTable;
            DataRow[] dAnimRow;
            // Defaults are applied first, so any table or row missing from the file leaves those
            // settings at their defaults; when the file does not exist, defaults are all the
            // object gets and ObjectID is left unchanged.
            SetDefaultProperties();
            if (File.Exists(pFilePath))
            {
                // ObjectID must be set before any Select below, as every filter matches rows on
                // it.
                ObjectID = Convert.ToUInt32(pObjID);
                //Open the XML file and read into dataset.
                dSet.ReadXml(pFilePath);
                //Create the Datatables for the child nodes.
                if (dSet.Tables.Contains("Animation"))
                {
                    dAnimTable = dSet.Tables["Animation"];
                    // The ID is written into the filter as a quoted literal; for ID 12 the
                    // expression is ObjID = '12'. Only the first matching row is used.
                    dAnimRow = dAnimTable.Select("ObjID = '" + ObjectID + "'");
                    if (dAnimRow.Length > 0)
                        ReadAnimationXML(pfilestream, dAnimRow[0]);
                }

                if (dSet.Tables.Contains("ObjInfo"))
                {
                    dataTable = dSet.Tables["ObjInfo"];

                    dAnimRow = dataTable.Select("ObjID = '" + ObjectID + "'");

                    if (dAnimRow.Length > 0)
                    {
                        // A stored value that cannot convert, such as 300 for a byte field, makes
                        // the Convert call throw, and the remaining fields are not read.
                        ShapeDirectAddressTagID = Convert.ToInt32(dAnimRow[0]["DTgID"]);
                        ShapeIdirectAddressTagID = Convert.ToInt32(dAnimRow[0]["IDTgID"]);
                        _trendNoofLang = Convert.ToInt16(dAnimRow[0]["NoOfLang"]);
                        _xyPlotstProperties._trendMajorDivX = Convert.ToByte(dAnimRow[0]["MjrDvX"]);
                        _xyPlotstProperties._trendMajorDivY = Convert.ToByte(dAnimRow[0]["MjrDvY"]);
                        _xyPlotstProperties._trendFontSizeforErrorMessage = Convert.ToByte(dAnimRow[0]["FntSzErrMsg"]);
                        _xyPlotstProperties._trendErrMsgOffsetheight = Convert.ToByte(dAnimRow[0]["ErrMsgOffsetHght"]);
                        _xyPlotstProperties._trendErrTxtColorIndex = Convert.ToByte(dAnimRow[0]["ErrTxtColr"]);
                        _trendGrid = Convert.ToByte(dAnimRow[0]["Grid"]);
                        _xyPlotstProperties._trendNoofGrids = Convert.ToByte(dAnimRow[0]["NoOfGridbyte"]);
                        _xyPlotstProperties._trendGridColorIndex = Convert.ToByte(dAnimRow[0]["GridColr"]);
                        _xyPlotObjlabelCheck = Convert.ToByte(dAnimRow[0]["lblChk"]);
                        _xyPlotMajorXFontSizeLblTxt = Convert.ToByte(dAnimRow[0]["lblFntSzLblTxt"]);
                        _trendMajorXLabelTextColorIndex = Convert.ToByte(dAnimRow[0]["lblLblTxtColrIndx"]);
                        // The file stores one axis label colour, so the Y axis label colour is set
                        // equal to the X one.
                        _trendMajorYLabelTextColorIndex = _trendMajorXLabelTextColorIndex;
                        _xyPlotstProperties._trendDataType = Convert.ToByte(dAnimRow[0]["DTypeX"]);
                        _xyPlotstProperties._trendDataTypeY = Convert.ToByte(dAnimRow[0]["DTypeY"]);

                        _xyPlotX_axisTagLowLimit = Convert.ToByte(dAnimRow[0]["LwLmtX"]);
                        // Flag 1 means the column holds a tag ID read as an integer; otherwise it
                        // holds a fixed limit read as a double, and the other field keeps its
                        // default.
                        if (_xyPlotX_axisTagLowLimit == 1)
                        {

                            LowLimitTagid = Convert.ToInt32(dAnimRow[0]["LwLmtXValTg"]);
                        }
                        else
                        {
                            _xyPlotLowLimitValue_X = Convert.ToDouble(dAnimRow[0]["LwLmtXValTg"]);
                        }

                        _xyPlotX_axisTagHighLimit = Convert.ToByte(dAnimRow[0]["HiLmtX"]);
                        if (_xyPlotX_axisTagHighLimit == 1)
                        {
                            HighLimitTagid = Convert.ToInt32(dAnimRow[0]["HiLmtXValTg"]);
                        }
                        else
                        {
                            _xyPlotHighLimitValue_X = Convert.ToDouble(dAnimRow[0]["HiLmtXValTg"]);
                        }

                        _xyPlotY_axisTagLowLimit = Convert.ToByte(dAnimRow[0]["LoLmtY"]);
                        if (_xyPlotY_axisTagLowLimit == 1)
                        {
                            LowLimitTagidY = Convert.ToInt32(dAnimRow[0]["LoLmtYValTg"]);
                        }
                        else
                        {
                            _xyPlotLowLimitValue_Y = Convert.ToDouble(dAnimRow[0]["LoLmtYValTg"]);
                        }


                        _xyPlotY_axisTagHighLimit = Convert.ToByte(dAnimRow[0]["HiLmtY"]);
                        if (_xyPlotY_axisTagHighLimit == 1)
                        {
                            HighLimitTagidY = Convert.ToInt32(dAnimRow[0]["HiLmtYValTg"]);
                        }
                        else
                        {
                            _xyPlotHighLimitValue_Y = Convert.ToDouble(dAnimRow[0]["HiLmtYValTg"]);
                        }

                        // The tag count is restored here, while the TagAttrib loop below runs over
                        // the rows it finds.
                        _trendNoofTags = Convert.ToByte(dAnimRow[0]["NoofPnt"]);
                        _ReferenceLineCheck = Convert.ToByte(dAnimRow[0]["RfLnChk"]);
                        // NoofRefLine is restored whether or not reference lines are switched on,
                        // as the file stores it (the grid edits the lines with the switch off).
                        NoofRefLine = Convert.ToByte(dAnimRow[0]["NoofRfLn"]);
                        _trendSimulationByte = Convert.ToByte(dAnimRow[0]["SimByte"]);
                    }
                }

                if (dSet.Tables.Contains("TagAttrib"))
                {
                    dataTable2 = dSet.Tables["TagAttrib"];

                    // Tag rows are sorted by TgIndx and stored by their position in the result, so
                    // the tag arrays must be large enough for every matching row.
                    dAnimRow = dataTable2.Select("ObjID = '" + ObjectID + "'", "ObjID,TgIndx ASC");

                    if (dAnimRow.Length > 0)
                    {
                        for (int i = 0; i < dAnimRow.Length; i++)
                        {
                            _trendTagColorIndex[i] = Convert.ToByte(dAnimRow[i]["TgColrIndx"]);
                            _trendTagid[i] = Convert.ToInt32(dAnimRow[i]["TgIDX"]);
                            _trendTagid_Y[i] = Convert.ToInt32(dAnimRow[i]["TgIDY"]);
                        }
                    }
                }

                if (dSet.Tables.Contains("TagAttribNEw"))
                {
                    dataTable6 = dSet.Tables["TagAttribNEw"];

                    // Each matching row is applied in turn, so if more than one row has this ObjID
                    // the last one wins.
                    dAnimRow = dataTable6.Select("ObjID = '" + ObjectID + "'", "ObjID");

                    if (dAnimRow.Length > 0)
                    {
                        for (int i = 0; i < dAnimRow.Length; i++)
                        {
                            _xyPlotStyle = Convert.ToByte(dAnimRow[i]["Styl"]);
                            // The row's fields are applied to a plot of either style the designer
                            // draws (0, or 1 for the new style), as WriteXML writes them for both.
                            if (_xyPlotStyle <= 1)
                            {
                                _xyLineWidth = Convert.ToByte(dAnimRow[i]["LnWi"]);
                                LineColorIndex[0] = Convert.ToByte(dAnimRow[i]["LnColrIndex"]);
                                NewPointRadious = Convert.ToByte(dAnimRow[i]["PntRad"]);
                                _trendTagColorIndex[0] = Convert.ToByte(dAnimRow[i]["PntColrIndex"]);
                                LastPointColorIndex[0] = Convert.ToByte(dAnimRow[i]["LstPntColrIndex"]);
                                ArrayIndexTagID = Convert.ToInt32(dAnimRow[i]["ArrayTagID"]);
                                NoofPlotPoint_NEwStyle = Convert.ToByte(dAnimRow[i]["NoofNewPnt"]);
                                RetainData = Convert.ToByte(dAnimRow[i]["RetnDt"]);
                                ActionAftMemoryFull_NewStyle = Convert.ToByte(dAnimRow[i]["MemFull"]);
                                PointStyleNEw = Convert.ToByte(dAnimRow[i]["PlotNewSty"]);
                                StratCoilTagID = Convert.ToInt32(dAnimRow[i]["StrCoilTagID"]);
                                StopCoilTagID = Convert.ToInt32(dAnimRow[i]["StpCoilTagID"]);
                                _XYPlotObjectCount = Convert.ToByte(dAnimRow[i]["ObjNO"]);

                                // _xYPlotObjectID keeps the largest stored object number seen: a
                                // stored 4 over a current 2 gives 4, while a stored 1 leaves 2.
                                if (_XYPlotObjectCount > _xYPlotObjectID)
                                {
                                    _xYPlotObjectID = _XYPlotObjectCount;

                                }
                            }
                        }
                    }
                }

                if (dSet.Tables.Contains("PntAttribNEw"))
                {
                    // Point rows are read only for style 1, which relies on the TagAttribNEw row
                    // having been read above.
                    if (_xyPlotStyle == 1)
                    {
                        dataTable6 = dSet.Tables["PntAttribNEw"];

                        dAnimRow = dataTable6.Select("ObjID = '" + ObjectID + "'", "ObjID");

                        if (dAnimRow.Length > 0)
                        {
                            // The loop count is NoofPlotPoint_NEwStyle from the row read above,
                            // not the number of rows found, so the file must hold at least that
                            // many point rows for this object.
                            for (int i = 0; i < NoofPlotPoint_NEwStyle; i++)
                            {
                                _trendTagColorIndex[i] = Convert.ToByte(dAnimRow[i]["PntClorIndex"]);
                                TagidArray_X[i] = Convert.ToInt32(dAnimRow[i]["PntTagArrIDx"]);
                                TagidArray_Y[i] = Convert.ToInt32(dAnimRow[i]["PntTagArrIDy"]);
                            }
                        }
                    }
                }

                // object Labels
                if (_xyPlotObjlabelCheck == 1)
                {
                    // This whole block depends on lblChk read from ObjInfo above; with the switch
                    // off, label font and colours stay at their defaults.
                    if (dSet.Tables.Contains("ObjLabelInfo"))
                    {
                        dataTable3 = dSet.Tables["ObjLabelInfo"];
                        dAnimRow = dataTable3.Select("ObjID = '" + ObjectID + "'");

                        if (dAnimRow.Length > 0)
                        {
                            // Every pass reads the first matching row; the font is built only on
                            // the pass for type 0, and the colour fields get the same values on
                            // each pass.
                            for (int i = 0; i < 3; i++)//0-> Object Label, 1-> MajorY, 2->MajorX
                            {
                                float pfontSize;
                                int Fontstyle;

                                if (i == 0)
                                {
                                    pfontSize = Convert.ToSingle(dAnimRow[0]["LblFntSz"]);

                                }
                                else
                                    pfontSize = 8f;

                                // The stored integer is cast straight back to FontStyle flags,
                                // matching how WriteXML stored them.
                                Fontstyle = Convert.ToInt32(dAnimRow[0]["LblFntStyle"]);
                                if (i == 0)
                                    _xyPlotLblMappedFont = new Font(dAnimRow[0]["LblChrOfFaceNm"].ToString(), pfontSize, (FontStyle)Fontstyle);

                                _trendLblBgColorIndex = Convert.ToByte(dAnimRow[0]["LablBgColrIndx"]);
                                _trendLblColorIndex = Convert.ToByte(dAnimRow[0]["LablColrIndx"]);
                            }
                        }
                    }
                    // TxtChrInfo is read only inside this branch, so label text keeps its default
                    // when the label switch is off.
                    if (dSet.Tables.Contains("TxtChrInfo"))
                    {
                        dataTable5 = dSet.Tables["TxtChrInfo"];
                        ReadObjLabelTextInfoXML(dataTable5);
                    }
                    _xyPlotLblConvertToLogFont = false;
                }

                // Read the Ref Line properties from xml file, as they are written, switched on or not
                {
                    if (dSet.Tables.Contains("RefLineAttrib"))
                    {
                        dataTable3 = dSet.Tables["RefLineAttrib"];                   
                        // Lines are sorted by LnIndx and stored by position, so line j here is the
                        // j-th row found.
                        DataRow[] dRows = dataTable3.Select("ObjID = '" + ObjectID + "'", "ObjID,LnIndx ASC");

                        if (dRows.Length > 0)
                        {
                            for (int j = 0; j < dRows.Length; j++)
                            {
                                // The point count set here bounds the point loop for the same line
                                // in the second pass.
                                NoofPointinRefLinetemp[j] = Convert.ToByte(dRows[j]["LnNoOfPnt"]);
                                Reference_Line_Control_Feature_showforALL[j] = Convert.ToByte(dRows[j]["CrossOverDetectChk"]);
                                _reference_line_control_feature_tagID[j][0] = Convert.ToInt32(dRows[j]["LnCrossOvrDetTgID"]);
                                _xyPlotRefLineType[j] = Convert.ToByte(dRows[j]["LnType"]);
                                // The same colour entry is set from Lncolr and then from
                                // LnLblcolrIndx; WriteXML stores one value in both.
                                _RefLineColorIndexxxx[j] = Convert.ToByte(dRows[j]["Lncolr"]);
                                // Label switch and background colour are single fields, so the
                                // last line's row decides them.
                                Reference_Line_Label_Check = Convert.ToByte(dRows[j]["LnLblChk"]);
                                _RefLineColorIndexxxx[j] = Convert.ToByte(dRows[j]["LnLblcolrIndx"]);
                                _trendBGColor = Convert.ToByte(dRows[j]["LnLblBGcolr"]);
                                // The label font is always taken from the first line's row;
                                // WriteXML writes the same font on every row.
                                float pfontSize = Convert.ToSingle(dRows[0]["LnLblFntSZ"]);
                                int Fontstyle = Convert.ToInt32(dRows[0]["LnLblFntStyle"]);

                                _Reference_Line_Label_MappedFont = new Font(dRows[0]["LnLblChrFaceNm"].ToString(), pfontSize, (FontStyle)Fontstyle);
                            }

                            // A second pass over the same lines, run after every line's point
                            // count is known.
                            for (int j = 0; j < dRows.Length; j++)
                            {
                                dataTable4 = dSet.Tables["RfLnPntTgAttrib"];

                                // Point rows are matched on the loop position j, which equals the
                                // written LnIndx when lines were written from 0 upward.
                                DataRow[] dAttribRow = dataTable4.Select("ObjID = '" + ObjectID + "' and LnIndx = '" + j + "'",
                                        "ObjID,LnIndx,LnPntIndx ASC");

                                if (dAttribRow.Length > 0)
                                {
                                    // Runs up to the stored point count and indexes the sorted
                                    // rows directly, so one row per point is expected.
                                    for (int k = 0; k < NoofPointinRefLinetemp[j]; k++)
                                    {
                                        // Same flag rule as the axis limits: 1 fills the tag ID
                                        // array, any other value the fixed value array; both are
                                        // parsed as doubles.
                                        ReferenceLineMaximumX_temp_pointer[j][k] = Convert.ToByte(dAttribRow[k]["LnPntXTgValchk"]);
                                        if (ReferenceLineMaximumX_temp_pointer[j][k] == 1)
                                        {
                                            _tempReflineTagid_X[j][k] = Convert.ToDouble(dAttribRow[k]["LnPntXTgVal"]);
                                        }
                                        else
                                        {
                                            _tempRefLineHighLimitValue_X[j][k] = Convert.ToDouble(dAttribRow[k]["LnPntXTgVal"]);
                                        }

                                        ReferenceLineMaximumY_temp_pointer[j][k] = Convert.ToByte(dAttribRow[k]["LnPntYTgValchk"]);
                                        if (ReferenceLineMaximumY_temp_pointer[j][k] == 1)
                                        {
                                            _tempReflineTagid_Y[j][k] = Convert.ToDouble(dAttribRow[k]["LnPntYTgVal"]);
                                        }
                                        else
                                        {
                                            _tempRefLineHighLimitValue_Y[j][k] = Convert.ToDouble(dAttribRow[k]["LnPntYTgVal"]);
                                        }
                                    }
                                }

                                // Label text for line j is loaded per line, the line index
                                // selecting the slot in the text arrays.
                                if (dSet.Tables.Contains("RefLineTxtChrInfo"))
                                {
                                    dRefLabelTable = dSet.Tables["RefLineTxtChrInfo"];
                                    ReadRefLabelTextInfoXML(j, dRefLabelTable);
                                }

                            }
                        }
                    }
                }

            }
        }

        //-----------------------------------------------------------------------------------*/
        //  Description :  Read the Object Label Text info from XML file .Text info is used to support multilingual.
        //  Arguments   :  pLabelInfoTable - datatable to Read text info from xml 
        // 
        //  Returns     :  N/A
        //-----------------------------------------------------------------------------------*/
        private void ReadObjLabelTextInfoXML(DataTable pLabelInfoTable)
        {


            DataRow[] pdataRow;

            // Rows are sorted by LangID, and row j fills language slot j, so slots follow the
            // order in which they were written.
            pdataRow = pLabelInfoTable.Select("ObjID='" + ObjectID + "'", "ObjID,LangID Asc");


            for (int j = 0; j < pdataRow.Length; j++)
            {
                // Each text array is sized to the stored string's length and filled by the shared
                // helper; for a stored "Temp" it has 4 entries and the length is 4. Lengths are
                // kept as bytes, so a text over 255 characters makes Convert.ToByte throw.
                LabelTextChar[j] = new ushort[pdataRow[j]["LblTxtChr"].ToString().Length];
                CommonConstants.StringToUShortArray(pdataRow[j]["LblTxtChr"].ToString(), LabelTextChar[j]);
                _xyPlotLabelTextLength[j] = Convert.ToByte(pdataRow[j]["LblTxtChr"].ToString().Length);

                LabelTextCharX_axis[j] = new ushort[pdataRow[j]["LblTxtChrXAxs"].ToString().Length];
                CommonConstants.StringToUShortArray(pdataRow[j]["LblTxtChrXAxs"].ToString(), LabelTextCharX_axis[j]);
                LabelTextLengthX_axis[j] = Convert.ToByte(pdataRow[j]["LblTxtChrXAxs"].ToString().Length);

                LabelTextCharY_axis[j] = new ushort[pdataRow[j]["LblTxtChrYAxs"].ToString().Length];
                CommonConstants.StringToUShortArray(pdataRow[j]["LblTxtChrYAxs"].ToString(), LabelTextCharY_axis[j]);
                LabelTextLengthY_axis[j] = Convert.ToByte(pdataRow[j]["LblTxtChrYAxs"].ToString().Length);
            }
        }

        //-----------------------------------------------------------------------------------*/
        //  Description :  Read the Ref Line Label Text info from XML file .Text info is used to support multilingual.
        //  Arguments   :  pLabelInfoTable - datatable to Read text info from xml 
        // 
        //  Returns     :  N/A
        //-----------------------------------------------------------------------------------*/

        private void ReadRefLabelTextInfoXML(int ReflineNo, DataTable pLabelInfoTable)
        {


            DataRow[] pdataRow;

            pdataRow = pLabelInfoTable.Select("ObjID = '" + ObjectID + "' and RfLnIndx = '" + ReflineNo + "'",
                                            "RfLnIndx,LangID Asc");

            // When any row exists, one row per language is read up to _trendNoofLang, so the file
            // must hold at least that many rows for this line.
            if (pdataRow.Length > 0)
            {
                for (int j = 0; j < _trendNoofLang; j++)
                {
                    Reference_Line_Label_TextChar[j][ReflineNo] = new ushort[pdataRow[j]["RfLnLblTxtChr"].ToString().Length];
                    CommonConstants.StringToUShortArray(pdataRow[j]["RfLnLblTxtChr"].ToString(), Reference_Line_Label_TextChar[j][ReflineNo]);
                    // The stored length comes from the array just built, so it equals the string's
                    // character count.
                    Reference_Line_Label_Text_Length[j, ReflineNo] = Convert.ToByte(Reference_Line_Label_TextChar[j][ReflineNo].Length);


                }
            }
        }

        /*---------------------------------------------------------------------------------*/
        //  Description :  set langauge text 
        //                 
        //  Arguments   :  NA
        //  Returns     :  N/A
        /*---------------------------------------------------------------------------------*/
        public override bool SetlangaugeText()
        {
            // index and sindex hold the last match found and are used only while is_found is true.
            short index = -1;
            short sindex = -1;
            bool is_found = false;

            // Support for multiple languages: arrays sized for the supported languages
            int[] J = new int[9];
            // J, K and L stage the new ids, text and lengths so that the reordering reads only
            // from the old arrays until the final copy.
            ushort[][] K = new ushort[9][];
            byte[] L = new byte[9];

            // Each of the nine slots starts with id 0 and the five-character default text, so a
            // position that no shape slot maps to ends up with that default.
            for (int i = 0; i < 9; i++)
            {
                L[i] = Convert.ToByte("Label".ToString().Length);
                K[i] = new ushort["Label".ToString().Length];
                CommonConstants.StringToUShortArray("Label".ToString(), K[i]);
                J[i] = 0;
            }

            // Nothing changes and false is returned unless IslanguageChanged reports a difference
            // for the current ids.
            bool isLanguageChanged = IslanguageChanged(_rectangleLangID);

            if (isLanguageChanged == true)
            {
                // The new id order follows the registered language list, which must have no more
                // than nine entries to fit J.
                for (int n = 0; n < CommonConstants.LanguageIdList.Count; n++)
                {
                    J[n] = CommonConstants.LanguageIdList[n].LanguageId;
                }

                // For each shape slot, the registered position holding the same id is found and
                // that slot's text and length are moved there. With ids 3 and 7 in slots 0 and 1
                // and registered ids 7 and 3, slot 0's text moves to position 1 and slot 1's text
                // to position 0.
                for (int ShapeLanguageId = 0; ShapeLanguageId < 9; ShapeLanguageId++)
                {
                    for (int RegdLanguageId = 0; RegdLanguageId < CommonConstants.LanguageIdList.Count; RegdLanguageId++)
                    {

                        if (_rectangleLangID[ShapeLanguageId] == CommonConstants.LanguageIdList[RegdLanguageId].LanguageId)
                        {
                            sindex = Convert.ToInt16(ShapeLanguageId);
                            index = Convert.ToInt16(RegdLanguageId);
                            is_found = true;
                            break;
                        }
                        else
                            is_found = false;
                    }
                    if (is_found == true)
                    {
                        // K is filled completely before it is copied into LabelTextChar, so no
                        // slot read here has already been overwritten.
                        J[index] = _rectangleLangID[sindex];
                        L[index] = LabelTextLength[sindex];
                        K[index] = LabelTextChar[sindex];
                    }
                }

                // All nine entries of ids, text and lengths are replaced together; K holds
                // references to the old text arrays rather than copies of them.
                J.CopyTo(_rectangleLangID, 0);
                K.CopyTo(LabelTextChar, 0);
                L.CopyTo(LabelTextLength, 0);
                return true;
            }

            return false;

        }

    }

}
