/*
 * Holds the settings of a two-state shape (per-language label, On and Off text codes, fonts, 3D
 * borders, frames, images, tag IDs and task lists) and serialises them into XML tables. WriteXML
 * is the entry point. It either reuses the tables already held in xmlWDataSet when the save file
 * exists, or reloads the empty templates. It then appends this object's rows through the four
 * private Write…InfoXML helpers and one character row per language, and writes the whole data set
 * to the save folder. After saving, for button styles 4 to 6, it rebases FileName and FileNameOff
 * onto the project's folder.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
namespace ClassList
{
	public partial class BitWizard : Rectangular
	{
        public short NoOfReleaseTasks { get { return _bitwizardNoOfReleaseTasks; } set { _bitwizardNoOfReleaseTasks = value; } }
        public short TotalPressTasks { get { return _bitwizardTotalPressTasks; } set { _bitwizardTotalPressTasks = value; } }
        public short TotalPressedTasks { get { return _bitwizardTotalPressedTasks; } set { _bitwizardTotalPressedTasks = value; } }
		public short TotalReleaseTasks { get { return _bitwizardTotalReleaseTasks; } set { _bitwizardTotalReleaseTasks = value; } }
		/// <summary>
		/// Jagged arrays indexed first by language: WriteXML reads entries 0 to NoOfLanguage-1 of
		/// each, so each must hold at least NoOfLanguage inner arrays.
		/// </summary>
		public ushort[][] LblTextChar { get { return _bitwizardLblTxtChar; } set { _bitwizardLblTxtChar = value; } }
		public ushort[][] OffTextChar	{ get { return _bitwizardOffTxtChar; } set { _bitwizardOffTxtChar = value; } }
		public ushort[][] OnTextChar { get { return _bitwizardOnTxtChar; } set { _bitwizardOnTxtChar = value; } }
		public byte IndexSimLang { get { return _bitwizardIndexSimLang; } 
			set { if(value < 0) _bitwizardIndexSimLang = 0; else _bitwizardIndexSimLang = value; } }
		public byte AdjByte {get { return _bitwizardAdjByte; }	set{ _bitwizardAdjByte = value; } }
		
		public Font OnTextMappedFont  { get { return _bwOnTextMappedFont; } set { _bwOnTextMappedFont = value; } }
		public Font OffTextMappedFont { get { return _bwOffTextMappedFont; } set { _bwOffTextMappedFont = value; } }
		public Font LabelTextMappedFont   { get { return _bwLabelTextMappedFont; } set { _bwLabelTextMappedFont = value; } }
        public ArrayList ScreenNotDefinedList { get { return _bwScreenNotDefinedList; } set { _bwScreenNotDefinedList = value; } }
		public RectBorderStyle OffTextBorderStyle { get { return _bwOffTextBorder3DStyle; } set { _bwOffTextBorder3DStyle = value; } }
		public RectBorderStyle OnTextBorderStyle { get { return _bwOnTextBorder3DStyle; } set { _bwOnTextBorder3DStyle = value; } }
		public bool BitWizardPicturByteFlag { get { return _bwFlag; } set { _bwFlag = value; } }

		public Color OnTextTopLeftColor { get { return _bwOnTextTopLeftColor; } set { _bwOnTextTopLeftColor = value; } }
		public Color OnTextBottomRightColor { get { return _bwOnTextBottomRightColor; } set { _bwOnTextBottomRightColor = value; } }
		public Color OnTextTopRightColor { get { return _bwOnTextTopRightColor; } set { _bwOnTextTopRightColor = value; } }
		public Color OnTextBottomLeftColor { get { return _bwOnTextBottomLeftColor; } set { _bwOnTextBottomLeftColor = value; } }
		public byte OnTextFrameWidth { get { return _bwOnTextFrameWidth; } set { _bwOnTextFrameWidth = value; } }
		public FrameAlignment OnTextFrameAlignment { get { return _bwOnTextFrameAlignment; } set { _bwOnTextFrameAlignment = value; } }
		
		public Color OffTextTopLeftColor { get { return _bwOffTextTopLeftColor; } set { _bwOffTextTopLeftColor = value; } }
		public Color OffTextBottomRightColor { get { return _bwOffTextBottomRightColor; } set { _bwOffTextBottomRightColor = value; } }
		public Color OffTextTopRightColor { get { return _bwOffTextTopRightColor; } set { _bwOffTextTopRightColor = value; } }
		public Color OffTextBottomLeftColor { get { return _bwOffTextBottomLeftColor; } set { _bwOffTextBottomLeftColor = value; } }
		public byte OffTextFrameWidth { get { return _bwOffTextFrameWidth; } set { _bwOffTextFrameWidth = value; } }
		public FrameAlignment OffTextFrameAlignment { get { return _bwOffTextFrameAlignment; } set { _bwOffTextFrameAlignment = value; } }
		
		public int TagID { get { return _bwTagID; }	set { _bwTagID = value; } }
        public int TagID2 { get { return _bwTagID2; } set { _bwTagID2 = value; } }
        public int TagID1 { get { return _bwTagID1; } set { _bwTagID1 = value; } }
		/// <summary>
		/// Any value outside 1 to 999 is stored as 1, so 0 and 1000 both become 1, while 999 is
		/// kept; the getter narrows the stored value back to short.
		/// </summary>
		public short NoOfTagsU { get { return Convert.ToInt16(_bwBlockSizeU); } set { if(value < 1 || value > 999) value = 1; _bwBlockSizeU = value;} } 
		public short NoOfTags {	get { return Convert.ToInt16(_bwBlockSize); } set {	if(value < 1 || value > 999) value = 1; _bwBlockSize = value; } } 
		public string Number { get { return _strwNumber; } set { _strwNumber = value; } }
		public byte Datatype { get { return _bwDataType; } set { _bwDataType = value; } }

		public string FileName { get { return _bwFileName; } set { _bwFileName = value; } }
		public string FileNameOff { get { return _bwOffFileName; } set { _bwOffFileName = value; } }
		/// <summary>
		/// Masks the low eight bits, so 0x1234 gives 0x34; the mask keeps the value in byte range,
		/// so Convert.ToByte cannot overflow.
		/// </summary>
		public byte LOBYTE(int b) { return Convert.ToByte(b & 0xFF); }
		/// <summary>
		/// Shifts right by eight and masks, so 0x1234 gives 0x12; bits above the second byte are
		/// dropped.
		/// </summary>
		public byte HIBYTE(int b) { return Convert.ToByte((b >> 8) & 0xFF); }
		public Picture Pict { get { return _bwPict; } set { _bwPict = value; } }
		public Picture PictOff { get { return _bwPictOff; } set { _bwPictOff = value; } }
		public AdvancedPicture AdPict { get { return _bwAdPict; } set { _bwAdPict = value; } }
		public AdvancedPicture AdPictOff { get { return _bwAdPictOff; } set { _bwAdPictOff = value; } }
        /// <summary>
        /// The setter also keeps IndexSimLang in step with the low byte of the value: setting 258
        /// stores 258 here and 2 in IndexSimLang, which WriteXML saves as SimLang.
        /// </summary>
        public override int LanguageIndex { get { return _shapeLanguageIndex; } set { IndexSimLang = (byte)(value & 0xFF); _shapeLanguageIndex = value; } }
		public string SelectedNodeName { get { return _bwstrNodeName; } set { _bwstrNodeName = value; } }
		public string SelectedRegCoilType { get { return _bwstrRegCoilType; } set { _bwstrRegCoilType = value; } }
		
        public string NewTagName { get { return _bwstrNewTagName; } set { _bwstrNewTagName = value; } }
        public string NewTagAddress { get { return _bwstrNewTagAddress; } set { _bwstrNewTagAddress = value; } }
        public bool OnTextTransperantColor { get { return _bwOnTextTransperantColor; } set { _bwOnTextTransperantColor = value; } }
        public bool OffTextTransperantColor { get { return _bwOffTextTransperantColor; } set { _bwOffTextTransperantColor = value; } }
        
		public Point PopupScreenTL { get { return _bwPopupScreenTL; } set { _bwPopupScreenTL = value; } }
        public Point PopupScreenBR { get { return _bwPopupScreenBR; } set { _bwPopupScreenBR = value; } }
		/// <summary>
		/// Write-only: nothing shown reads the colour back through this property.
		/// </summary>
		public Color ScreenBGColor { set { _bwScreenBGColor = value; } }
		public byte OnTextFrameAlignmentValue { get { return _bwOnTextFrameAlignmentValue; } set { _bwOnTextFrameAlignmentValue = value; } }
		public byte OffTextFrameAlignmentValue { get { return _bwOffTextFrameAlignmentValue; } set { _bwOffTextFrameAlignmentValue = value; } }
        
		public string strTagName { get { return _strTagName; } set { _strTagName = value; } }
		
		public int[] PressTaskID { get { return _bitwizardPressTaskID; } set { _bitwizardPressTaskID = value; } }
		public int[] PressedTaskID { get { return _bitwizardPressedTaskID; } set { _bitwizardPressedTaskID = value; } }
		public int[] RealeasedTaskID { get { return _bitwizardReleaseTaskID; } set { _bitwizardReleaseTaskID = value; } }

		/// <summary>
		/// Builds both template paths from the current working directory, so the template folder
		/// must sit under whatever directory the process runs in. SavePath is reused to hold the
		/// output file, named after the integer value of GraphicsList.BITBUTTON, like the template.
		/// </summary>
		public override void WriteXML(FileStream pfilestream, String SavePath)
		{
			string XMLFileName, AnimXMLFileName;
			DataTable AnimationInfo;
			DataTable ShapeGeneralInfo;
			DataTable ShapeLabelInfo;
			DataTable ShapeOnTextInfo;
			DataTable ShapeOffTextInfo;
			DataTable CharInfo;
			DataTable ShapeFrameInfo;
			byte ShapeOnTextBorderAttributeByte, ShapeOffTextBorderAttributeByte;

			XMLFileName = System.IO.Directory.GetCurrentDirectory() + @"\" + CommonConstants.XMLTemplateFolder + @"\" + Convert.ToString((int)GraphicsList.BITBUTTON) + CommonConstants.objectXMLFileExtension;
			AnimXMLFileName = System.IO.Directory.GetCurrentDirectory() + @"\" + CommonConstants.XMLTemplateFolder + @"\" + CommonConstants.ObjectAnimationXMLFile;
			SavePath = SavePath + "\\" + Convert.ToString((int)GraphicsList.BITBUTTON) + CommonConstants.objectXMLFileExtension;
            // When the output file already exists, the tables already in xmlWDataSet are reused
            // rather than reloaded, so this object's rows are appended after the rows already
            // there.
            ShapeOnTextBorderAttributeByte = ShapeOffTextBorderAttributeByte = 0;
            if (File.Exists(SavePath))
            {
			    AnimationInfo = xmlWDataSet.Tables["Animation"];
			    ShapeGeneralInfo = xmlWDataSet.Tables["ObjInfo"];
			    ShapeLabelInfo = xmlWDataSet.Tables["LabelInfo"];
			    ShapeOnTextInfo = xmlWDataSet.Tables["OnTextInfo"];
			    ShapeOffTextInfo = xmlWDataSet.Tables["OffTextInfo"];
			    CharInfo = xmlWDataSet.Tables["TextCharInfo"];
			    ShapeFrameInfo = xmlWDataSet.Tables["FrameInfo"];
                // The Animation table is only added when missing and the shape is animated with
                // mode 1, 2 or 3; for other modes it stays null and is never written.
                if (AnimationInfo == null)
                {
                    if (_shapeEV3Shape._Animation == 1 || _shapeEV3Shape._Animation == 2 || _shapeEV3Shape._Animation == 3)
                    {
                        xmlWAnimDataSet.ReadXml(AnimXMLFileName);
                        // A copy is taken because a DataTable can belong to only one DataSet, and
                        // the original still belongs to xmlWAnimDataSet; clearing its rows leaves
                        // just the column layout.
                        AnimationInfo = xmlWAnimDataSet.Tables["Animation"].Copy();
                        AnimationInfo.Rows.Clear();
                        xmlWDataSet.Tables.Add(AnimationInfo);
                    }
                }
            }
            else
            {
                // Both data sets are emptied before reading the templates, so tables from an
                // earlier save cannot collide with the template tables of the same name.
                if (xmlWDataSet.Tables.Count > 0) xmlWDataSet.Tables.Clear();
                if (xmlWAnimDataSet.Tables.Count > 0) xmlWAnimDataSet.Tables.Clear();
			    xmlWDataSet.ReadXml(XMLFileName);
                xmlWAnimDataSet.ReadXml(AnimXMLFileName);
                AnimationInfo = xmlWAnimDataSet.Tables["Animation"].Copy();
                AnimationInfo.Rows.Clear();
                ShapeGeneralInfo = xmlWDataSet.Tables["ObjInfo"];
                // The templates are read only for their column layout; every sample row is
                // cleared, so the file ends up holding only rows added by this run and later
                // calls.
                ShapeGeneralInfo.Rows.Clear();
                ShapeLabelInfo = xmlWDataSet.Tables["LabelInfo"];
                ShapeLabelInfo.Rows.Clear();
                ShapeOnTextInfo = xmlWDataSet.Tables["OnTextInfo"];
                ShapeOnTextInfo.Rows.Clear();
                ShapeOffTextInfo = xmlWDataSet.Tables["OffTextInfo"];
                ShapeOffTextInfo.Rows.Clear();
                CharInfo = xmlWDataSet.Tables["TextCharInfo"];
                CharInfo.Rows.Clear();
                ShapeFrameInfo = xmlWDataSet.Tables["FrameInfo"];
                ShapeFrameInfo.Rows.Clear();
                xmlWDataSet.Tables.Add(AnimationInfo);
            }
			// Uses the same three animation modes as the table setup above, so AnimationInfo is
			// present whenever this call runs.
			if(_shapeEV3Shape._Animation == 1 || _shapeEV3Shape._Animation == 2 || _shapeEV3Shape._Animation == 3)
				WriteAnimationXML(pfilestream, AnimationInfo);
            
            //Fill Object & Language independent properties 
            DataRow ShapeGeneralInfo_Row = ShapeGeneralInfo.NewRow();
            // ObjectID is the key repeated in every table's row, tying the label, text, frame and
            // character rows back to this general row.
            ShapeGeneralInfo_Row["ObjID"] = ObjectID;
            ShapeGeneralInfo_Row["DTgID"] = ShapeDirectAddressTagID;
            ShapeGeneralInfo_Row["IDTgID"] = ShapeIdirectAddressTagID;
            ShapeGeneralInfo_Row["SimLang"] = IndexSimLang;
            ShapeGeneralInfo_Row["ShwHdEnblTsk"] = ShowHideEnableTaskBit;
            ShapeGeneralInfo_Row["EnblBitTgID"] = ShapeTouchActionTagID;
            ShapeGeneralInfo_Row["NoOfLang"] = NoOfLanguage;
            // Stored as a byte, so a true flag is written as 1 and false as 0.
            ShapeGeneralInfo_Row["FBTag"] = Convert.ToByte(_bitwizardFBTag);
            ShapeGeneralInfo_Row["BtnStyle"] = ButtonStyle;
            ShapeGeneralInfo_Row["ShpID"] = ShapeID;
           
			// The 3D border styles are turned into a single attribute byte each before storing.
			ShapeOnTextBorderAttributeByte = GetButtonStyleByte(_bwOnTextBorder3DStyle);
			ShapeGeneralInfo_Row["OnTxtBtnStyle"] = ShapeOnTextBorderAttributeByte;
			ShapeOffTextBorderAttributeByte = GetButtonStyleByte(_bwOffTextBorder3DStyle);
            ShapeGeneralInfo_Row["OffTxtBtnStyle"] = ShapeOffTextBorderAttributeByte;
            ShapeGeneralInfo_Row["Border"] = ObjProp._opObjBorder;
            ShapeGeneralInfo_Row["Lbl"] = ObjProp._opObjLabel;
            ShapeGeneralInfo.Rows.Add(ShapeGeneralInfo_Row);
            ShapeGeneralInfo.AcceptChanges();
          
			// Each helper appends exactly one row for this object and accepts it; the order here
			// does not matter, since each touches only its own table.
			WriteLabelInfoXML(pfilestream, ShapeLabelInfo);
			WriteOnTextInfoXML(pfilestream, ShapeOnTextInfo);
			WriteOffTextInfoXML(pfilestream, ShapeOffTextInfo);
			WriteFrameInfoXML(pfilestream, ShapeFrameInfo);
            // One row per language, numbered by LangID from 0; with NoOfLanguage at 0, no
            // character rows are added for this object.
            for (int i = 0; i < NoOfLanguage; i++)
			{
				//Fill Language Dependent data
				DataRow CharInfo_Row = CharInfo.NewRow();
				
                CharInfo_Row["ObjID"] = ObjectID;
				CharInfo_Row["LangID"] = i;
				// The ushort code arrays are flattened to strings, since the table columns hold
				// text.
				CharInfo_Row["LblTxtChr"] = CommonConstants.UShortArrayToString(LblTextChar[i]);
                CharInfo_Row["OnTxtChr"] = CommonConstants.UShortArrayToString(OnTextChar[i]);
                CharInfo_Row["OffTxtChr"] = CommonConstants.UShortArrayToString(OffTextChar[i]);
                CharInfo.Rows.Add(CharInfo_Row);
            }
            // Writes the entire data set, every table and every object's rows, not just this
            // object's rows, and only then accepts the changes.
            xmlWDataSet.WriteXml(SavePath);
            xmlWDataSet.AcceptChanges();
            
			#region Remvoe 'T' from FileName
			
			// Takes the part after the last backslash; with no backslash, LastIndexOf gives -1, so
			// the whole name is kept.
			string strFileName = FileName.Substring((FileName.LastIndexOf("\\")+1));
			string sourcePathwithFileName = pfilestream.Name;	
			
			// The path rewriting below runs only for button styles 4, 5 and 6, the same styles
			// whose image names are written, and it happens after WriteXml, so the file just saved
			// is unaffected.
			if (ButtonStyle == 4 || ButtonStyle == 5 || ButtonStyle == 6)
			{
				
				if (FileName.Contains("\\"))
				{
					// Takes the project file name from the stream path and strips its extension to
					// get a folder name; a stream named D:\Proj\Plant.prj gives the folder name
					// Plant.
					string sourceProjectPath = sourcePathwithFileName.Substring((sourcePathwithFileName.LastIndexOf("\\") + 1));
					FileInfo sourcefileInfo = new FileInfo(sourceProjectPath);
					string sourceFolder = sourceProjectPath;
					if (sourcefileInfo.Extension != "")
						sourceFolder = sourceProjectPath.Remove(sourceProjectPath.LastIndexOf(sourcefileInfo.Extension));
					FileInfo ProjectinfoSource = new FileInfo(sourcePathwithFileName);
					string projectPathSource = ProjectinfoSource.Directory.ToString();
					// When the project file is named Dwnl or ___Sim___ with the project extension,
					// FileName is left as it was.
					if (ProjectinfoSource.Name != "Dwnl" + CommonConstants.ProjectExtension)
					{
						if (ProjectinfoSource.Name != "___Sim___" + CommonConstants.ProjectExtension)
						{
							// Rebuilds the image path as project folder, project-named subfolder
							// and image name; for example, lamp_T.bmp becomes
							// D:\Proj\Plant\lamp_T.bmp.
							FileName = string.Concat(projectPathSource, "\\", sourceFolder, "\\", strFileName);
							// On products that support two colours, the first "_T" in the image
							// name is removed, for example "...\Proj\lamp_T.bmp" becomes
							// "...\Proj\lamp.bmp". Only the first occurrence in the name goes;
							// folder names are left as they are.
							if (strFileName.Contains("_T")&& CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
							{
								// Traced on D:\Proj\Plant\lamp_T.bmp: the last backslash is at 13,
								// so the name starts at 14, "_T" sits at 4 within it, and two
								// characters are removed at 18.
								FileName = FileName.Remove(FileName.LastIndexOf("\\") + 1 + strFileName.IndexOf("_T"),2);							
							}
						}
					}
				}					

				// Repeats the same rebasing and "_T" removal for the Off image, using the same
				// project stream path.
				strFileName = FileNameOff.Substring((FileNameOff.LastIndexOf("\\")+1));
				if (FileNameOff.Contains("\\"))
				{

					string sourceProjectPath = sourcePathwithFileName.Substring((sourcePathwithFileName.LastIndexOf("\\") + 1));
					FileInfo sourcefileInfo = new FileInfo(sourceProjectPath);
					string sourceFolder = sourceProjectPath.Remove(sourceProjectPath.LastIndexOf(sourcefileInfo.Extension));
					FileInfo ProjectinfoSource = new FileInfo(sourcePathwithFileName);
					string projectPathSource = ProjectinfoSource.Directory.ToString();
					if (ProjectinfoSource.Name != "Dwnl" + CommonConstants.ProjectExtension)
					{
						if (ProjectinfoSource.Name != "___Sim___" + CommonConstants.ProjectExtension)
						{
							FileNameOff = string.Concat(projectPathSource, "\\", sourceFolder, "\\", strFileName);
							if (strFileName.Contains("_T")&& CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
							{
								FileNameOff = FileNameOff.Remove(FileNameOff.LastIndexOf("\\") + 1 + strFileName.IndexOf("_T"),2);							
							}
						}
					}

				}
			}
            #endregion
			ShapeGeneralInfo.Dispose(); 
			ShapeGeneralInfo.Dispose();
			ShapeLabelInfo.Dispose();
			ShapeOnTextInfo.Dispose();
			ShapeOffTextInfo.Dispose();
			CharInfo.Dispose();
			ShapeFrameInfo.Dispose();
		}
		
		/// <summary>
		/// Appends one label row keyed by ObjectID; LabelTextMappedFont must be set, since its
		/// size, style and unit are all read here.
		/// </summary>
		private void WriteLabelInfoXML(FileStream fp, DataTable LabelInfoTable)
		{
			DataRow LabelInfoTable_row = LabelInfoTable.NewRow();
			LabelInfoTable_row["ObjID"] = ObjectID;
			LabelInfoTable_row["LblPos"] = LblPosition;
			LabelInfoTable_row["LblColr"] = LblTextInfo._txtinfoTxtColIndex;
			LabelInfoTable_row["LblBGColr"] = LblTextInfo._txtinfoLblTxtBgColIndex;
			LabelInfoTable_row["LblPtrn"] = LblTextInfo._txtinfoLblTxtPatternIndex;
			LabelInfoTable_row["LblPtrnCol"] = LblTextInfo._txtinfoLblTxtPatternColIndex;
			LabelInfoTable_row["LblChrOfFaceNm"] = CommonConstants.ShortArrayToString(LblCharOfFaceName);
			LabelInfoTable_row["LblFntSz"] = LabelTextMappedFont.Size;
			// FontStyle flags are stored as their integer sum in text form, so Bold with Italic (1
			// + 2) is written as "3".
			LabelInfoTable_row["LblFntStyle"] = Convert.ToInt32(LabelTextMappedFont.Style).ToString();
			// The unit of its size: the grid's default label font is 20 pixels, not points.
			LabelInfoTable_row["LblFntUnit"] = Convert.ToInt32(LabelTextMappedFont.Unit).ToString();
			LabelInfoTable.Rows.Add(LabelInfoTable_row);
			LabelInfoTable.AcceptChanges();
		}


		/// <summary>
		/// Appends one On-text row; the image name column is filled only for button styles 4 to 6
		/// and is an empty string otherwise.
		/// </summary>
		private void WriteOnTextInfoXML(FileStream fp, DataTable ShapeOnTextInfo)
		{
			DataRow ShapeOnTextInfo_Row = ShapeOnTextInfo.NewRow();
			ShapeOnTextInfo_Row["ObjID"] = ObjectID;
			ShapeOnTextInfo_Row["TxtColIndx"] = OnTextInfo._txtinfoTxtColIndex;
			ShapeOnTextInfo_Row["LblTxtBgCol"] = OnTextInfo._txtinfoLblTxtBgColIndex;
			ShapeOnTextInfo_Row["LblTxtPtrn"] = OnTextInfo._txtinfoLblTxtPatternIndex;
			ShapeOnTextInfo_Row["LblTxtPtrnCol"] = OnTextInfo._txtinfoLblTxtPatternColIndex;
			ShapeOnTextInfo_Row["OnTxtChrFaceNm"] = CommonConstants.ShortArrayToString(OnTextCharOfFaceName);
			ShapeOnTextInfo_Row["OnTxtFntSz"] = OnTextMappedFont.Size;
			ShapeOnTextInfo_Row["OnTxtFntStyle"] = Convert.ToInt32(OnTextMappedFont.Style).ToString();
			                              
			if (ButtonStyle == 4 || ButtonStyle == 5 || ButtonStyle == 6)
			{
				// Products without two-colour support take the image from AdPict, the others from
				// Pict; getDrawData is called when the needed picture object is still null, and
				// that object is then read straight away.
				if (!CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))	
				{
					if (AdPict == null) 
						getDrawData();
					// A null image name on this path is stored as an empty string rather than left
					// null.
					if (AdPict.ImageName == null)
						ShapeOnTextInfo_Row["ImgNm"] = "";
					else
					{
						FileInfo _fileInfo;
						// Only the file name part is stored, so D:\img\lamp.bmp is saved as
						// lamp.bmp; the directory is dropped.
						_fileInfo = new FileInfo(AdPict.ImageName);
						ShapeOnTextInfo_Row["ImgNm"] = _fileInfo.Name;
					}
				}
				else
				{
					if (Pict == null) 
						getDrawData();
					// ImageNameXML is preferred when set; otherwise it falls back to ImageName,
					// which then must not be null, since FileInfo is built from it.
					if (Pict.ImageNameXML == null)
					{
						FileInfo _fileInfo;
						_fileInfo = new FileInfo(Pict.ImageName);
						ShapeOnTextInfo_Row["ImgNm"] = _fileInfo.Name;
					}
					else
					{
						FileInfo _fileInfo;
						_fileInfo = new FileInfo(Pict.ImageNameXML);
						ShapeOnTextInfo_Row["ImgNm"] = _fileInfo.Name;                            
					}
				}
			}
			else
            {
                ShapeOnTextInfo_Row["ImgNm"] = "";
			}
			ShapeOnTextInfo.Rows.Add(ShapeOnTextInfo_Row);
			ShapeOnTextInfo.AcceptChanges();
		}
		
		/// <summary>
		/// Mirrors WriteOnTextInfoXML for the Off state, reading the Off text info, the Off font
		/// and the AdPictOff and PictOff pictures.
		/// </summary>
		private void WriteOffTextInfoXML(FileStream fp, DataTable ShapeOffTextInfo)
		{
			DataRow ShapeOffTextInfo_Row = ShapeOffTextInfo.NewRow();
			ShapeOffTextInfo_Row["ObjID"] = ObjectID;
			ShapeOffTextInfo_Row["TxtColIndx"] = OffTextInfo._txtinfoTxtColIndex;
			ShapeOffTextInfo_Row["LblTxtBgCol"] = OffTextInfo._txtinfoLblTxtBgColIndex;
			ShapeOffTextInfo_Row["LblTxtPtrn"] = OffTextInfo._txtinfoLblTxtPatternIndex;
			ShapeOffTextInfo_Row["LblTxtPtrnCol"] = OffTextInfo._txtinfoLblTxtPatternColIndex;
			ShapeOffTextInfo_Row["OffTxtChrFaceNm"] = CommonConstants.ShortArrayToString(OffTextCharOfFaceName);
			ShapeOffTextInfo_Row["OffTxtFntSz"] = OffTextMappedFont.Size;
			ShapeOffTextInfo_Row["OffTxtFntStyle"] = Convert.ToInt32(OffTextMappedFont.Style).ToString();
			// Unlike the On side, an Off image name is also gated on FBTag, so with FBTag false
			// the column is an empty string even for styles 4 to 6.
			if ((ButtonStyle == 4 || ButtonStyle == 5 || ButtonStyle == 6) && FBTag)
			{
				if (!CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))	
				{
					if (AdPictOff == null) 
						getDrawData();
					if (AdPictOff.ImageName == null)
						ShapeOffTextInfo_Row["ImgNm"] = "";
					else
					{
						FileInfo _fileInfo;
						_fileInfo = new FileInfo(AdPictOff.ImageName);
						ShapeOffTextInfo_Row["ImgNm"] = _fileInfo.Name;
					}
				}
				else
				{
					if (PictOff == null) 
						getDrawData();
					// Same rule as the On side: ImageNameXML first, otherwise ImageName, keeping
					// only the file name part.
					if (PictOff.ImageNameXML == null)
					{
						FileInfo _fileInfo;
						_fileInfo = new FileInfo(PictOff.ImageName);
						ShapeOffTextInfo_Row["ImgNm"] = _fileInfo.Name;
					}
					else
					{
						FileInfo _fileInfo;
						_fileInfo = new FileInfo(PictOff.ImageNameXML);
						ShapeOffTextInfo_Row["ImgNm"] = _fileInfo.Name;  
					}
				}
			}
			else
				ShapeOffTextInfo_Row["ImgNm"] = "";
			ShapeOffTextInfo.Rows.Add(ShapeOffTextInfo_Row);
			ShapeOffTextInfo.AcceptChanges();
		}
		
		/// <summary>
		/// Stores both states' frames in one row: the alignment enum cast to byte, the width, and
		/// each corner colour turned into a palette index by GetColorIndex.
		/// </summary>
		private void WriteFrameInfoXML(FileStream fp, DataTable ShapeFrameInfo)
		{
			DataRow ShapeFrameInfo_Row = ShapeFrameInfo.NewRow();
			ShapeFrameInfo_Row["ObjID"] = ObjectID;
			ShapeFrameInfo_Row["FrmAlignVal"] = (byte)OnTextFrameAlignment;
			ShapeFrameInfo_Row["FrmWidth"] = OnTextFrameWidth;
			ShapeFrameInfo_Row["BRColr"] = GetColorIndex(OnTextBottomRightColor);
			ShapeFrameInfo_Row["TLColr"] = GetColorIndex(OnTextTopLeftColor);
			ShapeFrameInfo_Row["BLColr"] = GetColorIndex(OnTextBottomLeftColor);
			ShapeFrameInfo_Row["TRColr"] = GetColorIndex(OnTextTopRightColor);
			// The shape's line colour is written once in this row and is shared by both states.
			ShapeFrameInfo_Row["ShpLineColr"] = GetColorIndex(ShapeLineColor);
			ShapeFrameInfo_Row["OffFrmAlignVal"] = (byte)OffTextFrameAlignment;
			ShapeFrameInfo_Row["OffFrmWidth"] = OffTextFrameWidth;
			ShapeFrameInfo_Row["OffBRColr"] = GetColorIndex(OffTextBottomRightColor);
			ShapeFrameInfo_Row["OffTLColr"] = GetColorIndex(OffTextTopLeftColor);
			ShapeFrameInfo_Row["OffBLColr"] = GetColorIndex(OffTextBottomLeftColor);
			ShapeFrameInfo_Row["OffTRColr"] = GetColorIndex(OffTextTopRightColor);
			ShapeFrameInfo.Rows.Add(ShapeFrameInfo_Row);
			ShapeFrameInfo.AcceptChanges();
		}
	}
}
