using System.IO;
using ClassList;
using Xunit;

namespace Tests
{
    // A20: the project's FTP settings: the download record, its size, the tags it uses.
    public class FTPConfigTests
    {
        static FTPConfig RoundTrip(FTPConfig pFtp)
        {
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                    pFtp.Write(fs);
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
            ftp.AssignTagIndirectAddressBytes(41, apnAddress);

            Assert.True(ftp.IsTagUsedinFTP(41));
            Assert.True(ftp.IsTagUsedinFTP(40));
            Assert.False(ftp.IsTagUsedinFTP(42));

            var read = RoundTrip(ftp);
            Assert.Equal(1, read.GetFTPInformation()._btAPN);
            Assert.Equal(apnAddress, read.InDirectAddressAPN);
            Assert.Equal("u", read.GetFTPInformation()._strUsername);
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
