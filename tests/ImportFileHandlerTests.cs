/*
 * Round-trips node and tag files through ImportFileHandler. Export builds a handler from an
 * ExportTagInfo column map and writes one node and one tag as ASCII. Import builds a handler from
 * the matching ImportTagInfo map, and the tests read counts and records back through
 * GetNodeInformation and GetTagInformation. Both handlers are created while the current directory
 * is the test binary folder. Handwritten files cover a node row with no protocol and a UTF-16 IEC
 * file. The last test drives the import dialog's private DragOver handler by reflection, with a
 * timer that closes any message box.
 */
using System;
using System.IO;
using ClassList;
using Xunit;

namespace Tests
{
    // Tag and node files exported and imported as PrizmMDI (004) does it, through ClassList.ImportFileHandler.
    public class ImportFileHandlerTests
    {
        // Export and import read the unit (ProductDataInfo) and the ladder kind of the project as the program starts.
        public ImportFileHandlerTests() { DialogDriver.InProgramFolder(); }

        // The handler reads FlexiLogics.xml and ModelInformation.xml (004's data) from the current directory.
        static T InDataDirectory<T>(Func<T> pRun)
        {
            // The previous directory is restored in finally, even if pRun throws, so later tests
            // are unaffected.
            string before = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try { return pRun(); }
            finally { Environment.CurrentDirectory = before; }
        }

        static void Export(string pFile, CommonConstants.NodeInfo pNode, CommonConstants.Prizm3TagStructure pTag)
        {
            // Node columns and tag columns both start at 0 because they describe different
            // sections: the "@" node rows and the "$" tag rows. The import map below uses the same
            // indices.
            var info = new CommonConstants.ExportTagInfo
            {
                _FileName = pFile, _OverWrite = true, _Ascii = true,
                _TagNameColumn = 0, _TagTypeColumn = 1, _TagPrefixColumn = 2, _TagAddressColumn = 3, _BytesColumn = 4, _TagPortcolumn = 5, _NodeName2Column = 6,
                _NativePrefixColumn = 7, _NativeAddressColumn = 8, _NativeAddrValColumn = 9, _SlotNumberColumn = 10, _StratonBlockTypeColumn = 11,
                _StratonBlockNameColumn = 12, _StratonInitialValueColumn = 13, _IsRetentiveColumn = 14, _Com1MappingAddressColumn = 15,
                _Com2MappingAddressColumn = 16, _Com3MappingAddressColumn = 17, _StringLength = 18, _DimensionColumn = 19,
                _NodeName1Column = 0, _ProtocolColumn = 1, _ModelColumn = 2, _PortColumn = 3, _ModbusSlaveIDColumn = 4, _ModbusBlkSzColumn = 5,
            };
            // Like the import, the export handler is created in the data directory.
            var file = InDataDirectory(() => new ImportFileHandler(info));
            try
            {
                // The writes follow the order of the file itself: file header, node header and
                // row, then tag header and row. The handwritten files below show the same layout
                // of "#" lines, an "@" section and a "$" section.
                file.TotalTagsTobeExported = 1;
                file.WriteExportFileHeader();
                file.CreateNodeHeader();
                // The node is written at index 1, for the product ID of the unit loaded by the
                // constructor.
                file.WriteNodeInformation(pNode, 1, CommonConstants.ProductDataInfo.iProductID);
                file.CreateTagHeader();
                // The tag has no block, so an empty block structure is passed.
                file.WriteTagInformation(pTag, new CommonConstants.Prizm3BlockStructure(), 1, CommonConstants.ProductDataInfo.iProductID);
            }
            finally { file.CloseTheFiles(); }
        }

        /// <summary>
        /// The column indices match those of Export, plus column 20 for _arrTagInfoColumn.
        /// </summary>
        static ImportFileHandler Import(string pFile)
        {
            var info = new CommonConstants.ImportTagInfo
            {
                _ImportFileName = pFile, _IsAscii = true,
                _TagNameColumn = 0, _TagTypeColumn = 1, _TagPrefixColumn = 2, _TagAddressColumn = 3, _BytesColumn = 4, _TagPortcolumn = 5, _NodeName2Column = 6,
                _NativePrefixColumn = 7, _NativeAddressColumn = 8, _NativeAddrValColumn = 9, _SlotNumberColumn = 10, _StratonBlockTypeColumn = 11,
                _StratonBlockNameColumn = 12, _StratonInitialValueColumn = 13, _IsRetentiveColumn = 14, _Com1MappingAddressColumn = 15,
                _Com2MappingAddressColumn = 16, _Com3MappingAddressColumn = 17, _StringLength = 18, _dimensionColumn = 19, _arrTagInfoColumn = 20,
                _NodeName1Column = 0, _ProtocolColumn = 1, _ModelColumn = 2, _PortColumn = 3, _modbusSlaveIDColumn = 4, _modbusWordsColumn = 5,
            };
            return InDataDirectory(() => new ImportFileHandler(info));
        }

        [Fact]
        public void ExportedNodesAndTagsAreReadBackByTheImport()
        {
            // A Modbus RTU node with slave ID 3; the read-back test checks this ID as _slaveID.
            var node = new CommonConstants.NodeInfo { _strName = "Node2", _strProtocol = "Modbus RTU", _strModel = "", _btPort = 0, _modbusSlaveID = 3 };
            var tag = new CommonConstants.Prizm3TagStructure { _TagName = "Speed", _strPrefix = "D", _TagAddress = "D0010", _NodeName = "Node2", _NoOfBytes = 2 };
            // The temp file is deleted in the outer finally. The handlers' files are closed in
            // inner finally blocks first, so the file is released before deletion.
            string path = Path.GetTempFileName();
            try
            {
                Export(path, node, tag);
                // ImportTagData (004) takes the column names of the "@" (node) and "$" (tag) rows.
                string[] lines = File.ReadAllLines(path);
                // These header rows must name their columns, because the import matches columns by
                // these names.
                Assert.Contains(lines, l => l.StartsWith("@,Node Name,Protocol,Model,Port"));
                Assert.Contains(lines, l => l.StartsWith("$,Tag Name,Tag Type,Prefix,Tag Address,Bytes,Port,Node Name"));

                // Reading the file back uses a new handler, separate from the export one.
                var file = Import(path);
                try
                {
                    Assert.Equal(1, file.TotalNodes);
                    Assert.Equal(1, file.TotalTags);
                    var readNode = file.GetNodeInformation();
                    // A complete node row reads back with NO_ERROR.
                    Assert.Equal((int)ImportNodeErrorWarning.NO_ERROR, readNode._NodeError);
                    Assert.Equal("Node2", readNode._NodeName);
                    Assert.Equal("Modbus RTU", readNode._Protocol);
                    Assert.Equal(3, readNode._slaveID);
                    var readTag = file.GetTagInformation();
                    Assert.Equal("Speed", readTag._TagName);
                    Assert.Equal("D0010", readTag._TagAddress);
                    Assert.Equal("Node2", readTag._TagNodeName);
                }
                finally { file.CloseTheFiles(); }
            }
            finally { File.Delete(path); }
        }
            [Fact]
        public void ANodeRowWithoutProtocolIsReportedAsWrong()
        {
            string path = Path.GetTempFileName();
            // Layout: three "#" lines, a node header, then the node row "1,Node3,,,,," whose
            // protocol column is empty, and a "$" tag header with no tag rows.
            File.WriteAllText(path, "#,,Native\r\n#,Version,1\r\n#,Total Tags,0\r\n\r\n@,Node Name,Protocol,Model,Port\r\n1,Node3,,,,,\r\n\r\n$,Tag Name\r\n");
            try
            {
                var file = Import(path);
                try
                {
                    // The faulty row still counts as a node; the error is reported on the record
                    // itself.
                    Assert.Equal(1, file.TotalNodes);
                    Assert.Equal((int)ImportNodeErrorWarning.WRONG_NODE_INFORMATION, file.GetNodeInformation()._NodeError);
                }
                finally { file.CloseTheFiles(); }
            }
            finally { File.Delete(path); }
        }

        // A file in Unicode (UTF-16) of an IEC project, whose tag header row of 21 columns is over 500 bytes, is
        // read by the import.
        [Fact]
        public void AUnicodeFileWithTheIECTagHeaderIsRead()
        {
            // The header uses exactly the column names the program lists for tags, joined with
            // commas after "$,".
            string header = "$," + string.Join(",", CommonConstants.lstTagColInformation.ToArray());
            string path = Path.GetTempFileName();
            // UnicodeEncoding(false, false) writes UTF-16 little-endian with no byte order mark.
            // That is why _IsAscii is false below.
            File.WriteAllText(path, "#,,IEC\r\n#,Version,1\r\n#,Total Tags,1\r\n\r\n@,Node Name,Protocol,Model,Port\r\n\r\n" + header
                + "\r\n1,Speed,INT,D,D0010,2,0,Node2\r\n", new System.Text.UnicodeEncoding(false, false));
            try
            {
                // This static flag is set before the handler is built and reset in finally, so it
                // does not leak into other tests.
                CommonConstants.g_Support_IEC_Ladder = true;
                var info = new CommonConstants.ImportTagInfo
                {
                    _ImportFileName = path, _IsAscii = false,
                    _TagNameColumn = 0, _TagTypeColumn = 1, _TagPrefixColumn = 2, _TagAddressColumn = 3, _BytesColumn = 4, _TagPortcolumn = 5, _NodeName2Column = 6,
                    _NativePrefixColumn = 7, _NativeAddressColumn = 8, _NativeAddrValColumn = 9, _SlotNumberColumn = 10, _StratonBlockTypeColumn = 11,
                    _StratonBlockNameColumn = 12, _StratonInitialValueColumn = 13, _IsRetentiveColumn = 14, _Com1MappingAddressColumn = 15,
                    _Com2MappingAddressColumn = 16, _Com3MappingAddressColumn = 17, _StringLength = 18, _dimensionColumn = 19, _arrTagInfoColumn = 20,
                    _NodeName1Column = 0, _ProtocolColumn = 1, _ModelColumn = 2, _PortColumn = 3, _modbusSlaveIDColumn = 4, _modbusWordsColumn = 5,
                };
                var file = InDataDirectory(() => new ImportFileHandler(info));
                try
                {
                    // One tag row follows the header, and its name column (0) reads back as
                    // "Speed".
                    Assert.Equal(1, file.TotalTags);
                    Assert.Equal("Speed", file.GetTagInformation()._TagName);
                }
                finally { file.CloseTheFiles(); }
            }
            finally
            {
                CommonConstants.g_Support_IEC_Ladder = false;
                File.Delete(path);
            }
        }

        // A file dragged over the file name box of the import dialog (ImportTagData): a ".csv" file may be dropped and
        // its path is taken; any other file is refused by the drop cursor, with no message box raised while dragging.
        [Fact]
        public void AFileDraggedOverTheImportDialogIsAcceptedOnlyIfCsv()
        {
            using (var dlg = new Ixravik.ImportTagData())
            {
                var shown = new System.Collections.Generic.List<string>();
                // Every 50 ms the timer closes any open MessageBoxForm and records its title.
                // Timer ticks still run inside a modal message box's loop, so a box raised by the
                // handler would close, its handler call would return, and Assert.Empty would
                // report it.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    // The open forms are copied into a list first, because closing a form changes
                    // the open-forms collection.
                    foreach (System.Windows.Forms.Form f in new System.Collections.Generic.List<System.Windows.Forms.Form>(DialogDriver.OpenForms()))
                        if (f.GetType().Name == "MessageBoxForm") { shown.Add(f.Text); f.Close(); }
                };
                // The DragOver handler is private, so it is found by name and invoked by
                // reflection.
                var dragOver = typeof(Ixravik.ImportTagData).GetMethod("tbImportTags_FileName_DragOver", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Func<string, System.Windows.Forms.DragEventArgs> over = pFile =>
                {
                    var data = new System.Windows.Forms.DataObject();
                    // The dragged path is the only data the event carries, stored as a one-element
                    // array under the "FileName" format.
                    data.SetData("FileName", new[] { pFile });
                    // The arguments are key state 0, position (10, 10), allowed effect Copy and
                    // current effect None. The handler's result is read back from Effect.
                    var e = new System.Windows.Forms.DragEventArgs(data, 0, 10, 10, System.Windows.Forms.DragDropEffects.Copy, System.Windows.Forms.DragDropEffects.None);
                    dragOver.Invoke(dlg, new object[] { dlg, e });
                    return e;
                };
                timer.Start();
                try
                {
                    // For a ".txt" file, Effect stays None and no message box appears.
                    var txt = over("/tmp/tags.txt");
                    Assert.Empty(shown);
                    Assert.Equal(System.Windows.Forms.DragDropEffects.None, txt.Effect);

                    // For a ".csv" file, Effect becomes Copy and the path is copied into the file
                    // name box.
                    var csv = over("/tmp/tags.csv");
                    Assert.Equal(System.Windows.Forms.DragDropEffects.Copy, csv.Effect);
                    Assert.Equal("/tmp/tags.csv", DialogDriver.Get<System.Windows.Forms.TextBox>(dlg, "tbImportTags_FileName").Text);
                }
                finally { timer.Stop(); timer.Dispose(); }
            }
        }
    }
}
