using System;
using System.Collections.Generic;

namespace Ixravik
{
    /// <summary>
    /// Paths, limits and fixed texts of the project configuration dialogs.
    /// </summary>
    public static class ConstantPath
    {
        // Folders, relative to the program folder unless noted.
        public const string FONTPATH = @"Fonts\";
        public const string IMAGES = @"Images\";
        public const string ProjectLocation = @"Projects\";
        public const string NEWPROJECTCONIFGPATH = @"\Projects";
        public const string BOOTPROJECTPATH = @"Projects\";
        public const string CUSTOMPROJECTFOLDERPATH = @"\Projects\";
        public const string SOFTWARECONFIGURATIONPATH = @"\Configuration\";
        public const string FILEINFO = ".inf";

        // Transfer media of a boot project (transferMedium.command).
        public const int TRANSFER_USB = 1;
        public const int TRANSFER_MMC = 2;

        // Languages and their help files.
        public const string ENGLISH = "English";
        public const string CHINESE = "Chinese";
        public const string PRIZMHANDBOOKHLP = @"Help\Handbook.chm";
        public const string PRIZMHANDBOOKHLPCHINESE = @"Help\Handbook_CHS.chm";
        public const string ERRORMESSAGEHLP = @"Help\ErrorMessages.chm";
        public const string ERRORMESSAGEHLPCHINESE = @"Help\ErrorMessages_CHS.chm";

        // Project texts: the maximum lengths shown beside the labels.
        public const string PROJECTDESCRIPTION = "256";
        public const string PROJECT_MAXCHAR = "45";
        public const string PROJECTPASSWORDMAX = "8";

        // Serial ports. PARITYARRAY and BAUDRATE read in the order of the node dialogs' lists
        // (AddNodeDlg), whose index the node keeps.
        public const string RS232FIXED = "RS232 Fixed";
        public const string RS232ANYSTATION = "RS232 Any Station";
        public static readonly string[] DATASIZE = { "7", "8" };
        public static readonly string[] PARITYARRAY = { "None", "Even", "Odd" };
        public static readonly string[] STOPBITSARRAY = { "1", "2" };
        public static readonly List<int> BAUDRATE = new List<int> { 4800, 9600, 19200, 38400, 57600, 115200, 187500 };

        // Ethernet.
        public const string PORT = "Port";
        public const string M_PORT = "M-Port";
        public const string ETHERNETPORT = "2000";
        public const string ETHERNETIP = "192.168.1.1";
        public const string NETWORKEMPTY = "0.0.0.0";
        public const string DEFAULTMPORT = "5000";
        public const string DEFAULTDLPORT = "5001";
        public const int MINPORTNUM = 1024;
        public const int MAXPORTNUM = 49151;
        public const string REGEXIPADDR = @"^((25[0-5]|2[0-4]\d|[01]?\d?\d)\.){3}(25[0-5]|2[0-4]\d|[01]?\d?\d)$";

        // Time limits in seconds.
        public const int MINSCREENSAVERTIME = 1;
        public const int MAXSCREENSAVERTIME = 3600;
        public const int MINALARMSCANTIME = 1;
        public const int MAXALARMSCANTIME = 60;
    }
}
