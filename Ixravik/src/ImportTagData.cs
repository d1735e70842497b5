/*
 * Lets the user choose a CSV file of nodes and tags, map its columns to node and tag fields, and
 * hand the chosen settings to whatever handles the Import Tags dialog's result. Clicking Import
 * copies the checkbox, radio-button and combo-box choices into one ImportTagInfo object through
 * SetImportTagData. IsFileValidForProject then checks the file's first line against the current
 * project type. Only if that check passes is the object raised through the _setImportTagDataInfo
 * event. Header rows that start with "@" (node columns) or "$" (tag columns) can refill the column
 * combo boxes with the file's own column names.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using System.Data.OleDb;
using System.IO;

namespace Ixravik
{
    public partial class ImportTagData : Form
    {
        /// <summary>
        /// Signature of the callback that receives the filled-in import settings when Import
        /// succeeds.
        /// </summary>
        public delegate void SetImportTagDataInfo(CommonConstants.ImportTagInfo ImportTagInfo);
        /// <summary>
        /// Invoked directly from btImportTagData_Import_Click, so a subscriber must be attached
        /// before Import is clicked.
        /// </summary>
        public event SetImportTagDataInfo _setImportTagDataInfo;

        /// <summary>
        /// One shared instance, overwritten field by field on every Import click and then passed to
        /// the event handler.
        /// </summary>
        private CommonConstants.ImportTagInfo ObjImportTagInfo = new CommonConstants.ImportTagInfo();
        private string _importTagDataColumnHeader = "";
        /// <summary>
        /// Replaced with the Split result for each header line, so its initial length of ten has no
        /// effect on what it holds later.
        /// </summary>
        private string[] _importTagDataColHeader = new string[10];
        /// <summary>
        /// Fixed column positions for fields that have no combo box on the form; SetImportTagData
        /// passes them through unchanged alongside the user's choices.
        /// </summary>
        private int NativePrefixColIndex = 7;
        private int NativeAddressColIndex = 8;
        private int NativeAddressValColIndex = 9;
        private int SlotNoColIndex = 10;
        private int StratonBlockTypeIndex = 11;
        private int StratonBlockNameIndex = 12;
        private int StratonInitialValueIndex = 13;
        private int StratonIsRetentiveIndex = 14;
        public int Com1MappingAddressIndex = 15;
        public int Com2MappingAddressIndex = 16;
        public int Com3MappingAddressIndex = 17;
        public int StringLengthIndex = 18;
        private int StratonDimensionIndex = 19;
        private int StratonArrTagInfoIndex = 20;
        /// <summary>
        /// Fixed node-row column positions for the Modbus slave ID and block size, passed as
        /// _modbusSlaveIDColumn and _modbusWordsColumn.
        /// </summary>
        public int NodeSlaveIDColIndex = 4;
        public int NodeModbusBlkSzColIndex = 5;

        public ImportTagData()
        {
            InitializeComponent();
            // Drag events on the file name box fire only when AllowDrop is true, which the
            // designer setup does not set.
            this.tbImportTags_FileName.AllowDrop = true; 
        }

        /// <summary>
        /// Reads the first line of a fixed file path, up to the first carriage return, and shows it
        /// twice: once decoded as ASCII and once as UTF-16.
        /// </summary>
        private void ReadCSVFile()
        {
            Byte[] FileLine = new Byte[500];
            Byte tmpByte = 0;

            FileStream fs = new System.IO.FileStream(@"C:\test.csv", FileMode.Open);
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            System.Text.ASCIIEncoding encoding1 = new System.Text.ASCIIEncoding();

            int counter = 0;
            while (fs.Position != fs.Length)
            {
                tmpByte = Convert.ToByte(fs.ReadByte());
                // Stops at byte 13 only, so a line ending in a bare line feed keeps reading into
                // the next line.
                if (Convert.ToChar(tmpByte) == (char)13)
                {
                    break;
                }
                else
                {
                    FileLine[counter] = tmpByte;
                    counter++;
                }
            }
            fs.Close(); 

            if (counter > 0)
            { 
            String str1 = encoding1.GetString(FileLine);
            // new Char[1] is an array holding one '\0', so Trim strips the zero padding left in
            // the unused part of the 500-byte buffer.
            MessageBox.Show(str1.Trim(new Char[1]));   

            String str = encoding.GetString(FileLine);
            MessageBox.Show(str.Trim(new Char[1]));
            }
        }

        /// <summary>
        /// Walks the whole file and counts the lines in the node section (after an "@" line) and
        /// the tag section (after a "$" line). Blank lines are skipped, which matters because
        /// ReadLine stops at CR, so a CRLF ending yields an extra empty line.
        /// </summary>
        private void SetNodeTagStartPointers(string pstrFileName)
        {
            string strLine = "";
            bool blHeader = false;
            bool blTags = false;
            long TagPosition = 0, HeaderPosition = 0;
            // Starting at -1 keeps the marker line itself out of the count: an "@" line followed
            // by three node lines ends with NoOfNodes at 3.
            int NoOfNodes = -1, NoOfTags = -1;

            FileStream fs = new System.IO.FileStream(pstrFileName, FileMode.Open);
            while (fs.Position != fs.Length)
            {
                strLine = ReadLine(fs,true);
                if (strLine.Trim() == "")
                    continue;

                if (strLine.Contains("@"))
                {
                    blTags = true;
                    HeaderPosition = fs.Position;
                }

                if (strLine.Contains("$"))
                {
                    // Once set, blHeader never resets, so every later non-blank line counts as a
                    // tag line and also switches off node counting.
                    blHeader = true;
                    TagPosition = fs.Position;
                }

                if (blHeader)
                {
                    blTags = false;
                    NoOfTags++;
                }

                if (blTags)
                {
                    NoOfNodes++;
                    GetNodeInformation(strLine);
                }
            }
            fs.Close();

            if (NoOfNodes == -1)
                NoOfNodes = 0;

            if (NoOfTags == -1)
                NoOfTags = 0;

            int ixNodes = NoOfTags;
            int ixTags = NoOfNodes; 
        }

        /// <summary>
        /// Reads bytes from the stream's current position until CR, LF or end of stream, leaving
        /// the stream just past that terminator. Each line is held in a fixed 500-byte buffer. The
        /// bytes are decoded as ASCII when pblAscii is true, otherwise as UTF-16 little-endian. An
        /// empty line, or a position already at the end, returns "".
        /// </summary>
        private String ReadLine(FileStream pFileStream, bool pblAscii)
        {
            Byte[] FileLine = new Byte[500];
            Byte tmpByte = 0;
            string strLine = "";

            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            System.Text.ASCIIEncoding encoding1 = new System.Text.ASCIIEncoding();

            int counter = 0;
            while (pFileStream.Position != pFileStream.Length)
            {
                tmpByte = Convert.ToByte(pFileStream.ReadByte());
                // Either terminator ends the line, so "a\r\nb" needs three calls: "a", then "" for
                // the LF, then "b".
                if (!Convert.ToChar(tmpByte).Equals((char)13) && !Convert.ToChar(tmpByte).Equals((char)10))
                {
                    FileLine[counter] = tmpByte;
                    counter++;
                }
                else
                    break;
            }

            if (counter > 0)
            {
                if (pblAscii)
                {
                    // The whole buffer is decoded, not just counter bytes; the trailing zero bytes
                    // become '\0' characters that the Trim below removes.
                    String str1 = encoding1.GetString(FileLine); 
                    strLine = str1.Trim(new Char[1]);
                }
                else
                {
                    String str = encoding.GetString(FileLine);
                    strLine = str.Trim(new Char[1]);
                }
            }
            return strLine;
        }

        private void GetNodeInformation(string pstrLine)
        {
            string[] Splitter = pstrLine.Split(',');
        }

        /// <summary>
        /// Copies the form's current choices into ObjImportTagInfo; it must run before
        /// IsFileValidForProject, which reads _ImportFileName and _IsAscii from that object.
        /// </summary>
        private void SetImportTagData()
        {
            // The "Replace tags" checkbox is stored in the _CreateDuplicates field.
            ObjImportTagInfo._CreateDuplicates = chkBoxImportTags_ReplaceTags.Checked;
            ObjImportTagInfo._AutogenerateTagName = chkboxImportTags_AutoGenerate.Checked;
            ObjImportTagInfo._ViewLogFile = chkBoxImportTags_ViewErrorLog.Checked;
            
            
            // Each value is a zero-based position in the combo list. With the designer's items,
            // index 0 is "Column1". After ReadTagNodeHeaderFromCSV it is the first named field
            // after the marker.
            ObjImportTagInfo._TagNameColumn = cbImportTags_TagName.SelectedIndex;
            ObjImportTagInfo._NodeName2Column = cbImportTags_NodeName.SelectedIndex;
            ObjImportTagInfo._TagAddressColumn = cbImportTags_TagAddress.SelectedIndex;
            ObjImportTagInfo._TagTypeColumn = cbImportTags_TagType.SelectedIndex;
            ObjImportTagInfo._BytesColumn = cbImportTags_Byte.SelectedIndex;
            
            
            ObjImportTagInfo._NodeName1Column = cbImportTags_NodeNodeName.SelectedIndex;
            ObjImportTagInfo._ProtocolColumn = cbImportTags_Protocol.SelectedIndex;
            ObjImportTagInfo._ModelColumn = cbImportTags_Model.SelectedIndex;
            ObjImportTagInfo._PortColumn = cbImportTags_NodePort.SelectedIndex;
            ObjImportTagInfo._modbusSlaveIDColumn = NodeSlaveIDColIndex;
            ObjImportTagInfo._modbusWordsColumn = NodeModbusBlkSzColIndex; 
            
            ObjImportTagInfo._ImportFileName = tbImportTags_FileName.Text;
            ObjImportTagInfo._TagPortcolumn = cbImportTags_Port.SelectedIndex;
            ObjImportTagInfo._IsAscii = rbImportTags_Ascii.Checked;      
            ObjImportTagInfo._TagPrefixColumn = cbImportTags_Prefix.SelectedIndex;
            ObjImportTagInfo._NativePrefixColumn = NativePrefixColIndex;
            ObjImportTagInfo._NativeAddressColumn = NativeAddressColIndex;
            ObjImportTagInfo._NativeAddrValColumn = NativeAddressValColIndex;
            ObjImportTagInfo._SlotNumberColumn = SlotNoColIndex;
            ObjImportTagInfo._StratonBlockTypeColumn = StratonBlockTypeIndex;
            ObjImportTagInfo._StratonBlockNameColumn = StratonBlockNameIndex;
            ObjImportTagInfo._StratonInitialValueColumn = StratonInitialValueIndex;
            ObjImportTagInfo._IsRetentiveColumn = StratonIsRetentiveIndex;
            ObjImportTagInfo._Com1MappingAddressColumn = Com1MappingAddressIndex;
            ObjImportTagInfo._Com2MappingAddressColumn = Com2MappingAddressIndex;
            ObjImportTagInfo._Com3MappingAddressColumn = Com3MappingAddressIndex;
            ObjImportTagInfo._StringLength = StringLengthIndex;
            ObjImportTagInfo._dimensionColumn = StratonDimensionIndex;
            ObjImportTagInfo._arrTagInfoColumn = StratonArrTagInfoIndex;
        }

        /// <summary>
        /// Reads every line of the chosen file. A line whose first field is exactly "@" refills the
        /// four node combo boxes, and one whose first field is "$" refills the seven tag combo
        /// boxes, with that line's remaining non-blank field names. If several such lines appear,
        /// the last one of each kind wins.
        /// </summary>
        private void ReadTagNodeHeaderFromCSV()
        {
            StreamReader strReader = new StreamReader(tbImportTags_FileName.Text);
            while (!strReader.EndOfStream)
            {
                _importTagDataColumnHeader = strReader.ReadLine();
                _importTagDataColumnHeader = _importTagDataColumnHeader.Replace("\r", "");
                _importTagDataColumnHeader = _importTagDataColumnHeader.Replace("\n", "");
                _importTagDataColumnHeader = _importTagDataColumnHeader.Trim();
                _importTagDataColHeader = _importTagDataColumnHeader.Split(',');

                if (_importTagDataColHeader[0].Equals("@"))
                {
                    cbImportTags_NodeNodeName.Items.Clear();  
                    cbImportTags_Protocol.Items.Clear();
                    cbImportTags_Model.Items.Clear();
                    cbImportTags_NodePort.Items.Clear();

                    // Starting at 1 skips the marker field. Skipping blank names means a combo
                    // position equals the file field position minus one only when no blank name
                    // comes before it.
                    for (int i = 1; i < _importTagDataColHeader.Length; i++)
                    {
                        if (_importTagDataColHeader[i].ToString() != " " && _importTagDataColHeader[i].ToString() != "")
                        {
                            cbImportTags_NodeNodeName.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_Protocol.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_Model.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_NodePort.Items.Add(_importTagDataColHeader[i].ToString()); 
                        }
                    }

                    // These defaults need at least four non-blank node column names; with fewer,
                    // setting SelectedIndex throws.
                    cbImportTags_NodeNodeName.SelectedIndex = 0;
                    cbImportTags_Protocol.SelectedIndex = 1;
                    cbImportTags_Model.SelectedIndex = 2;
                    cbImportTags_NodePort.SelectedIndex = 3;
                }
                else if (_importTagDataColHeader[0].Equals("$"))
                {
                    cbImportTags_TagName.Items.Clear();
                    cbImportTags_TagType.Items.Clear();
                    cbImportTags_Prefix.Items.Clear();
                    cbImportTags_TagAddress.Items.Clear();
                    cbImportTags_Byte.Items.Clear();
                    cbImportTags_Port.Items.Clear();
                    cbImportTags_NodeName.Items.Clear(); 

                    for (int i = 1; i < _importTagDataColHeader.Length; i++)
                    {
                        if (_importTagDataColHeader[i].ToString() != " " && _importTagDataColHeader[i].ToString() != "")
                        {
                            cbImportTags_TagName.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_TagType.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_Prefix.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_TagAddress.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_Byte.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_Port.Items.Add(_importTagDataColHeader[i].ToString());
                            cbImportTags_NodeName.Items.Add(_importTagDataColHeader[i].ToString());

                        }
                    }

                    // These defaults need at least seven non-blank tag column names, otherwise
                    // setting SelectedIndex throws.
                    cbImportTags_TagName.SelectedIndex = 0;
                    cbImportTags_TagType.SelectedIndex = 1;
                    cbImportTags_Prefix.SelectedIndex = 2;
                    cbImportTags_TagAddress.SelectedIndex = 3;
                    cbImportTags_Byte.SelectedIndex = 4;
                    cbImportTags_Port.SelectedIndex = 5;
                    cbImportTags_NodeName.SelectedIndex = 6; 
                }
            }
            strReader.Close();
            strReader.Dispose();
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gives each tag field a distinct default column (Tag Name Column1 through Node Name
        /// Column7) and each node field Column1 through Column4. It also clears the global "select
        /// specific tags" flag so it matches the unchecked box.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cbImportTags_TagName.SelectedIndex = 0;
            cbImportTags_TagType.SelectedIndex = 1;
            cbImportTags_Prefix.SelectedIndex = 2;
            cbImportTags_TagAddress.SelectedIndex = 3;
            cbImportTags_Byte.SelectedIndex = 4;
            cbImportTags_Port.SelectedIndex = 5;
            cbImportTags_NodeName.SelectedIndex = 6;
            cbImportTags_NodeNodeName.SelectedIndex = 0;
            cbImportTags_Protocol.SelectedIndex = 1;
            cbImportTags_Model.SelectedIndex = 2;
            cbImportTags_NodePort.SelectedIndex = 3;
            CommonConstants._ShowImportTags = false;
        }

        /// <summary>
        /// Accepts a file when its first line's second field differs from
        /// CommonConstants.strProjectType and IEC ladder support is off. It also accepts one when
        /// that field equals the project type and the third field is "IEC" with support on, or
        /// "Native" with support off. For example, a first line "x,&lt;project type&gt;,IEC" passes
        /// only when g_Support_IEC_Ladder is true.
        /// </summary>
        public bool IsFileValidForProject(CommonConstants.ImportTagInfo ObjImportTagInfo)
        {
            bool blValid = false;

            FileStream fs = new System.IO.FileStream(ObjImportTagInfo._ImportFileName, FileMode.Open);
            try
            {
            String FileLine = ReadLine(fs, ObjImportTagInfo._IsAscii);
            // Split always returns at least one element, so the Length check passes even for an
            // empty line. Reading Split[1] needs at least two fields, and the second and third
            // tests also read Split[2].
            string[] Split = FileLine.Split(',');

            if (Split.Length > 0)
            {
                if (Split[1] != CommonConstants.strProjectType && !CommonConstants.g_Support_IEC_Ladder ) // Native
                {
                    blValid = true;
                }
                else if (Split[1] == CommonConstants.strProjectType && CommonConstants.g_Support_IEC_Ladder && Split[2] == "IEC")  // IEC ladder
                {
                    blValid = true;
                }
                else if (Split[1] == CommonConstants.strProjectType && !CommonConstants.g_Support_IEC_Ladder && Split[2] == "Native")  // Native ladder
                {
                    blValid = true;
                }
                else
                    blValid = false;
            }
            }
            finally
            {
                // Closes the stream even when indexing the split fields throws; the exception
                // still reaches the caller.
                fs.Close();
            }

            return blValid;
        }


        /// <summary>
        /// Disables Import while validating and raising the event. Every path, including the catch
        /// that logs any exception (a missing subscriber, an unreadable file, a short first line),
        /// re-enables it.
        /// </summary>
        private void btImportTagData_Import_Click(object sender, EventArgs e)
        {
            try
            {
                // A relative name such as the default "test.csv" is resolved against the process's
                // current directory.
                if (System.IO.File.Exists(tbImportTags_FileName.Text))
                {
                    SetImportTagData();
                    btImportTagData_Import.Enabled = false;

                    if (IsFileValidForProject(ObjImportTagInfo))
                    {
                        _setImportTagDataInfo(ObjImportTagInfo);
                        btImportTagData_Import.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("Progarmming language is different.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btImportTagData_Import.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("File not exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btImportTagData_Import.Enabled = true;
                }  
            }
            catch (Exception ex)
            {
                ExceptionLogger.Operationslog(ex, "Error occurred while importing tags", "Import Tags");
                btImportTagData_Import.Enabled = true;
            }
        }

        /// <summary>
        /// Cancelling the dialog does not keep the previous path; it resets the box to "test.csv".
        /// </summary>
        private void btImportTags_Browse_Click(object sender, EventArgs e)
        {
            DialogResult DlgResult = DialogResult.OK;
            OpenFileDialog LoadFile = new OpenFileDialog();
            LoadFile.Filter = "CSV files (*.csv)|*.csv";
            LoadFile.RestoreDirectory = true;
            DlgResult = LoadFile.ShowDialog();
            if (DlgResult == DialogResult.OK)
            {
                tbImportTags_FileName.Text = LoadFile.FileName;
            }
            else
                tbImportTags_FileName.Text = "test.csv"; 
        }
        
        private void btImportTags_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void tbImportTags_FileName_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void tbImportTags_FileName_DragDrop(object sender, DragEventArgs e)
        {
            
        }

        /// <summary>
        /// Fills the file name box as soon as a dragged file is over it, so DragDrop has nothing
        /// left to do. Only the first dragged name is used, and only the exact endings ".csv" or
        /// ".CSV" are accepted; ".Csv" is refused.
        /// </summary>
        private void tbImportTags_FileName_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("FileName"))
            {
                string[] sFileName = new string[1];
                sFileName = (string[])e.Data.GetData("FileName", true);
                if (sFileName[0].ToString().EndsWith(".csv") || sFileName[0].ToString().EndsWith(".CSV"))
                {
                    tbImportTags_FileName.Text = sFileName[0].ToString();
                    e.Effect = DragDropEffects.Copy;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The help file is looked up relative to the current directory, and nothing happens
            // when it is absent.
            if (System.IO.File.Exists("Help.chm"))
                System.Windows.Forms.Help.ShowHelp(this, "Help.chm", "tagdatabase.html");
        }

        /// <summary>
        /// Mirrors the checkbox into the static CommonConstants._ShowImportTags so code outside
        /// this form can read it; Form1_Load resets it to false.
        /// </summary>
        private void chkShowImportTag_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowImportTag.Checked)
                CommonConstants._ShowImportTags = true;
            else
                CommonConstants._ShowImportTags = false;
        }
    }
}
