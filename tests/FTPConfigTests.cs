/*
 * Checks FTPConfig's saved record in three ways. It is written and read back through a temporary
 * file, and the file size is checked against GetTotalBytesForFTP. Tag-sourced settings are checked
 * both for the addresses they write and for IsTagUsedinFTP. Finally, the dialog settings are
 * traced through the main window: the FTP settings dialog, File Save, closing and reopening the
 * project, and the tag database's information pane. A record with _btFTPConfig 0 writes nothing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The project's FTP settings: the download record, its size, the tags it uses.
    public class FTPConfigTests
    {
        /// <summary>
        /// Write into a temp file, require its length to equal GetTotalBytesForFTP, and Read it
        /// into a fresh FTPConfig. The finally block deletes the file even when an assertion fails.
        /// </summary>
        static FTPConfig RoundTrip(FTPConfig pFtp)
        {
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                    pFtp.Write(fs);
                // FileInfo.Length is a long, so it is cast to int to compare with the byte count.
                Assert.Equal(pFtp.GetTotalBytesForFTP(), (int)new FileInfo(path).Length);
                var read = new FTPConfig();
                using (var fs = new FileStream(path, FileMode.Open))
                    read.Read(fs);
                return read;
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void SettingsGivenAsValuesAreWrittenAndReadBack()
        {
            var ftp = new FTPConfig();
            ftp.SetFTPInformation(new CommonConstants.structFTPInfo
            {
                _btFTPConfig = CommonConstants.YES, _strGroupNumber = "4", _SourceMedia = 1, _DestinationMedia = 2,
                _strAPN = "internet", _strUsername = "panel", _strPassword = "secret", _strServerAddr = "10.0.0.5",
                _strdestPath = "/logs/line1", _btFileSendHour = 6, _btFileSendMinute = 30, _btFileSendSeconds = 15,
            });

            var read = RoundTrip(ftp).GetFTPInformation();

            Assert.Equal("4", read._strGroupNumber);
            Assert.Equal(2, read._DestinationMedia);
            Assert.Equal("internet", read._strAPN);
            Assert.Equal("panel", read._strUsername);
            Assert.Equal("secret", read._strPassword);
            Assert.Equal("10.0.0.5", read._strServerAddr);
            Assert.Equal("/logs/line1", read._strdestPath);
            Assert.Equal(30, read._btFileSendMinute);
        }

        [Fact]
        public void SettingsTakenFromTagsWriteTheTagAddressesAndTheTagsCountAsUsed()
        {
            var ftp = new FTPConfig();
            ftp.SetFTPInformation(new CommonConstants.structFTPInfo
            {
                _btFTPConfig = CommonConstants.YES, _btAPN = 1, _tagIDAPN = 41, _strGroupNumber = "1", _strUsername = "u",
                _strPassword = "p", _strServerAddr = "s", _strdestPath = "d", _tagIDEnableBit = 40,
            });
            byte[] apnAddress = { 9, 8, 7, 6, 5, 4 };
            // Gives tag 41, the APN source, six address bytes; after the round trip they come back
            // as InDirectAddressAPN.
            ftp.AssignTagIndirectAddressBytes(41, apnAddress);

            Assert.True(ftp.IsTagUsedinFTP(41));
            Assert.True(ftp.IsTagUsedinFTP(40));
            // Tag 41 (APN) and tag 40 (enable bit) count as used; tag 42 is referenced nowhere and
            // does not.
            Assert.False(ftp.IsTagUsedinFTP(42));

            var read = RoundTrip(ftp);
            Assert.Equal(1, read.GetFTPInformation()._btAPN);
            Assert.Equal(apnAddress, read.InDirectAddressAPN);
            Assert.Equal("u", read.GetFTPInformation()._strUsername);
        }

        // Project, FTP settings: the box of the tag a row takes (after its label, and after its value box where it has one).
        static ComboBox TagBox(Form pForm, string pstrLabel)
        {
            // Controls are searched in collection order on the form's first control. Skip starts
            // at the label, and the first ComboBox at or after it is returned. If no label
            // matches, FindIndex gives -1; Skip(-1) then skips nothing, so the first combo on the
            // panel is returned.
            List<Control> lstControls = pForm.Controls[0].Controls.Cast<Control>().ToList();
            return lstControls.Skip(lstControls.FindIndex(c => c is Label && c.Text == pstrLabel)).OfType<ComboBox>().First();
        }

        [Fact]
        public void FtpSettingsTakenFromTagsAreKeptWithTheProject()
        {
            InProgramFolder(721);
            CommonConstants.SelectedProjectID = 721;
            foreach (string strTag in new[] { "FtpOn B0001", "FtpState R0002", "FtpHost R0003" })
                ProjectTagInformation.AddTag(721, new CommonConstants.Prizm3TagStructure { _TagName = strTag.Split(' ')[0], _TagAddress = strTag.Split(' ')[1], _NodeName = "" });
            // A GUID in "N" format gives 32 hex digits with no hyphens, so every run gets a new
            // folder.
            string strDir = Path.Combine(Path.GetTempPath(), "ftptags_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            string strFile = Path.Combine(strDir, "Ftp" + CommonConstants.ProjectExtension);
            var main = new PrizmMDI();
            // With the file name and project name set, File>Save writes to strFile, and
            // OpenProject can read it back.
            main.ProjectFileName = strFile;
            main.ProjectName = "Ftp";
            try
            {
                // Sending on, enable bit B0001, FTP status R0002, the server address taken from R0003; OK.
                Assert.Empty(Item(main, "Project>FTP settings", f =>
                {
                    ((CheckBox)f.Controls[0].Controls[0]).Checked = true;
                    TagBox(f, "Enable bit").SelectedItem = "FtpOn (B0001)";
                    TagBox(f, "FTP status").SelectedItem = "FtpState (R0002)";
                    TagBox(f, "Server address").SelectedItem = "FtpHost (R0003)";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                // File, Save; Close project; the project opened again.
                Assert.Empty(Item(main, "File>Save", f => { }));
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                // The project is reopened from disk, so what follows comes from the saved file,
                // not from memory.
                Assert.True(main.OpenProject(strFile));

                var chosen = new List<object>();
                Assert.Empty(Item(main, "Project>FTP settings", f => chosen.AddRange(new[] { "Enable bit", "Resend bit", "FTP status", "Server address" }.Select(l => TagBox(f, l).SelectedItem))));
                // Resend bit was never set, so it shows "(no tag)".
                Assert.Equal(new object[] { "FtpOn (B0001)", "(no tag)", "FtpState (R0002)", "FtpHost (R0003)" }, chosen);
                // The tag database's information pane names R0002's use.
                var uses = new List<string>();
                Assert.Empty(Item(main, "Tags>Tag database", f =>
                {
                    // Column 3 of the tag list holds the address, so this selects the R0002 tag,
                    // which fills the information pane.
                    Get<ListView>(f, "lvTagForm_TagList").Items.Cast<ListViewItem>().First(i => i.SubItems[3].Text == "R0002").Selected = true;
                    uses.AddRange(Get<ListView>(f, "lvTagForm_TagInfo").Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[1].Text));
                }));
                // R0002 has exactly one use: the FTP status setting.
                Assert.Equal(new[] { "FTP settings: FTP Status" }, uses);
            }
            finally
            {
                // Cleanup runs even after a failed assertion: the project is closed with No, the
                // window disposed, and the folder deleted recursively.
                Menu(main, "CloseProject", f => { }, DialogResult.No);
                main.Dispose();
                Directory.Delete(strDir, true);
            }
        }

        [Fact]
        public void NothingIsWrittenWhenFtpIsNotConfigured()
        {
            var ftp = new FTPConfig();
            ftp.SetFTPInformation(new CommonConstants.structFTPInfo { _btFTPConfig = 0, _strAPN = "internet" });

            Assert.Equal(0, ftp.GetTotalBytesForFTP());
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                    ftp.Write(fs);
                Assert.Equal(0, new FileInfo(path).Length);
            }
            finally { File.Delete(path); }
        }
    }
}
