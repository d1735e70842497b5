using System;
using System.IO;
using System.Windows.Forms;

namespace Ixravik
{
    /// <summary>
    /// Start of the main application: the main window PrizmMDI, which first shows the start-up
    /// dialog (recent projects, open, new).
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // The dialogs open their data files (Configure.xml, Product.bin, ModelInformation.xml,
            // ...) by name, relative to the working folder: that is the folder of the program.
            Directory.SetCurrentDirectory(Application.StartupPath);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PrizmMDI());
        }
    }
}
